namespace BelneLia.CydaRa
{
  /// <summary>
  /// Numbers of the case messages (CxsMessageType.CASE) that the result views act on.
  /// </summary>
  public enum CxsCaseMessageNumber
  {
    NewStatus = 1,
  }

  /// <summary>
  /// Hint carried as the first datum of a NewStatus case message: the results were cleared, marked stale, or are done.
  /// </summary>
  public enum CxsCaseMessageHint
  {
    Clear = 0,
    Mark = 1,
    Done = 2,
  }
}
