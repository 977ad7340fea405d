/*
 * Embedded active object kinds; STREAMREPORTFORM shares StreamSummaryForm's value, 2.
 */
namespace BelneLia.LanroVex.Infrastructure.Events
{
	public enum EmbeddedActiveObjectType
	{
		Default,
		CustomForm,
		StreamSummaryForm,
		TopLevelStreamSummaryForm,
		STREAMREPORTFORM = StreamSummaryForm
	}
}
