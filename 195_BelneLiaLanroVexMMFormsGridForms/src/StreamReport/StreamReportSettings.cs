/*
 * Holds the stream report's referenced paths and templates in one shared instance, Default, which
 * loads them from the case file setting string when it is created. Load reads the "Path" children
 * of "ReferencedPaths" and the "Template" children of "ReferencedTemplates" under any root
 * element. Save writes both lists back to the same setting as one unformatted "src" element, so a
 * later Load reads what Save wrote.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	internal class StreamReportSettings
	{
		public IList<string> ReferencedPaths
		{
			get;
			private set;
		}

		public IList<ReportTemplateItem> ReferencedTemplates
		{
			get;
			private set;
		}

		/// <summary>
		/// Created once, on first use of the class; the private constructor allows no other
		/// instance.
		/// </summary>
		public static readonly StreamReportSettings Default = new StreamReportSettings();

		private StreamReportSettings()
		{
			this.ReferencedPaths = new List<string>();
			this.ReferencedTemplates = new List<ReportTemplateItem>();
			this.Load();
		}

		private void Load()
		{
			this.ReferencedPaths.Clear();
			this.ReferencedTemplates.Clear();
			string streamSummaryFormSettings = BelneLia.LanroVex.Infrastructure.CaseFileSettings.Default.StreamSummaryFormSettings;
			if (!string.IsNullOrWhiteSpace(streamSummaryFormSettings))
			{
				// Malformed XML is swallowed, and the lists keep whatever entries were added
				// before the failure.
				try
				{
					XElement xElement = XElement.Parse(streamSummaryFormSettings);
					if (xElement != null)
					{
						XElement xElement2 = xElement.Element("ReferencedPaths");
						if (xElement2 != null)
						{
							foreach (XElement item in xElement2.Elements("Path"))
							{
								string value = item.Value;
								if (value != null)
								{
									this.ReferencedPaths.Add(value);
								}
							}
						}
						XElement xElement3 = xElement.Element("ReferencedTemplates");
						if (xElement3 != null)
						{
							foreach (XElement item2 in xElement3.Elements("Template"))
							{
								// Templates that fail to parse (null) are dropped; the others have
								// TagAsInMemory called before they are listed.
								ReportTemplateItem reportTemplateItem = ReportTemplateItem.Parse(item2.Value);
								if (reportTemplateItem != null)
								{
									reportTemplateItem.TagAsInMemory();
									this.ReferencedTemplates.Add(reportTemplateItem);
								}
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		public void Save()
		{
			XElement content = new XElement("ReferencedPaths");
			foreach (string referencedPath in this.ReferencedPaths)
			{
				// Blank paths are dropped and the rest are trimmed, so a reload after Save sees no
				// blank entries.
				if (!string.IsNullOrWhiteSpace(referencedPath))
				{
					content.Add(new XElement("Path", referencedPath.Trim()));
				}
			}
			XElement xElement = new XElement("ReferencedTemplates");
			foreach (ReportTemplateItem referencedTemplate in this.ReferencedTemplates)
			{
				xElement.Add(new XElement("Template", referencedTemplate.Save()));
			}
			XElement xElement2 = new XElement("src");
			xElement2.Add(content);
			xElement2.Add(xElement);
			BelneLia.LanroVex.Infrastructure.CaseFileSettings.Default.StreamSummaryFormSettings = xElement2.ToString(SaveOptions.DisableFormatting);
		}
	}
}
