/*
 * Definition-dictionary row in its own table, tied to one DiscreteVariable through
 * DiscreteVariableId, which Required makes mandatory despite its nullable type.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace BelneLia.MultiCase.Core.DomainModels
{
    [Table("DiscreteVarDefinitionDictionary")]
    public class DiscreteVarDefinitionDictionary : VarDefinitionDictionary
    {
        [Required]
        public System.Nullable<System.Guid> DiscreteVariableId { get; set; }
        [ForeignKey("DiscreteVariableId")]
        public DiscreteVariable discreteVariable { get; set; }
    }
}
