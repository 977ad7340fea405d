/*
 * Plain property holders with no behaviour: a person record, and an integer value with a
 * timestamp.
 */
using System;

namespace BelneLia.AlbeDex.Modules.Configuration.Mock
{
  public class DataItem
  {
    public string Name { get; set; }
    public int Age { get; set; }
    public string Title { get; set; }
    public DateTime Birthday { get; set; }
  }
  public class LinePoint
  {
    public DateTime Time { get; set; }
    public int Value { get; set; }
  }
}
