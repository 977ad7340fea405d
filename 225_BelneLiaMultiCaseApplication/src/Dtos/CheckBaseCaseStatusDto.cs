/*
 * Carries a plain array of string ids as request input.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class CheckBaseCaseStatusDto
    {
     
        public string[] Ids { get; set; }

    }
}
