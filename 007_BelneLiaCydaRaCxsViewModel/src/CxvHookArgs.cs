namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Arguments handed to a view model's hook; a hook that fails sets Cancel and ErrorMessage.
	/// </summary>
	public class CxvHookArgs
	{
		public bool Cancel { get; set; }
		public string ErrorMessage { get; set; }
	}

	/// <summary>
	/// Adding a new row: the hook fills PromptResult with the fields to ask for.
	/// </summary>
	public class CxvAddNewArgs : CxvHookArgs
	{
		public CxvPromptResult PromptResult { get; set; }
	}

	/// <summary>
	/// Opening a file: the hook may set the dialog's title.
	/// </summary>
	public class CxvOpenFileArgs : CxvHookArgs
	{
		public string Title { get; set; }
	}

	/// <summary>
	/// Answers of a prompt coming back: the hook copies Result's values into TypedResult.
	/// </summary>
	public class CxvPropertyPromptResultArgs<T> : CxvHookArgs where T : new()
	{
		public CxvPropertyPromptResultArgs(CxvPromptResult result)
		{
			Result = result;
			TypedResult = new T();
		}

		public CxvPromptResult Result { get; private set; }
		public T TypedResult { get; private set; }
	}
}
