using System;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// The lines of a text array (one element a line) for a text panel; result arrays unless
    /// IsResult is set false. A form feed line ends a printed page.
    /// </summary>
    public class EDRTextViewModel : EDRControlViewModel
    {
        public const string PageBreak = "\f";

        private readonly List<string> m_Lines = new List<string>();

        public EDRTextViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            ContainerApp = pApp;
            ReadProperties(propertyBag);
            IsResult = propertyBag.ReadProperty<bool>("IsResult", true);
            if (pApp != null)
            {
                ArrayData = IsResult ? pApp.ResultArrays[VariableName] : pApp.Arrays[VariableName];
            }
            SetData();
        }

        public string Text
        {
            get { return string.Join(Environment.NewLine, m_Lines); }
            set
            {
                m_Lines.Clear();
                m_Lines.AddRange((value ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
                NotifyPropertyChanged("Text");
            }
        }

        /// <summary>
        /// Reads the array's elements up to the last one holding text, blank lines included.
        /// </summary>
        public override void SetData()
        {
            m_Lines.Clear();
            IATVArray array = ArrayData;
            if (array != null)
            {
                short dataSet = 1;
                short size = array.GetValidSize(ref dataSet);
                for (short i = 1; i <= size; i++)
                {
                    m_Lines.Add(array.get_szValues(i));
                }
            }
            NotifyPropertyChanged("Text");
        }

        public void Refresh()
        {
            SetData();
        }

        public void Clear()
        {
            m_Lines.Clear();
            NotifyPropertyChanged("Text");
        }

        public List<string> GetFullTextList()
        {
            return new List<string>(m_Lines);
        }

        public List<string> GetPage1TextList()
        {
            int end = m_Lines.IndexOf(PageBreak);
            return end < 0 ? GetFullTextList() : m_Lines.GetRange(0, end);
        }

        public override void LoadLanguage()
        {
        }

        public override void StatusNotify()
        {
        }
    }
}
