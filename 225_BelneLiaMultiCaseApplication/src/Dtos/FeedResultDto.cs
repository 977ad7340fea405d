using System.Collections.Generic;

namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Table of feed values as strings; each row has one entry per column name.
    /// </summary>
    public class FeedResultDto
    {
        //Name of column index
        public string[] ColumnNames { get; set; }

        //Row index - Column index
        public List<string[]> Values { get; set; }

    }
}
