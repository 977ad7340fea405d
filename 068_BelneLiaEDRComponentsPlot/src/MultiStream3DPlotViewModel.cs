/*
 * Builds a 3D surface graph for the current stream and assigns it to MyGraph. For each
 * '+'-separated Y variable, ArrangeData reads X, Y and Z values from the application's result
 * arrays and turns them into sorted Point lists. Plot then copies each list into its own surface
 * line. Plot must set m_iPlotZResolution before ArrangeData runs, because ArrangeData divides by
 * it, and surfaceList is rebuilt at the start of every Plot call. Crossflow streams get a Z step
 * of 1.0 and a localized Z axis caption.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using mATVApp = ATVInterfacesVB.IATVApp;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;


namespace BelneLia.EDR.Components.Plot
{
    /// <summary>
    /// One surface sample. CompareTo orders by ShellNo, then Z, then PassNo, then Xsort, so a
    /// sorted list is grouped by Z level before pass and distance.
    /// </summary>
    public class Point : IComparable<Point>
    {
        /// <summary>
        /// Used only as the last tie-breaker in sorting and never plotted; it is read from the
        /// StreamPoint_DistanceFromA array.
        /// </summary>
        public double Xsort;
        public double X;
        public double Y;
        public double Z;
        /// <summary>
        /// Stays 0 unless the stream has more than one pass and the pass array value parses as an
        /// integer.
        /// </summary>
        public int PassNo;
        public int ShellNo;

        public int CompareTo(Point comparePoint)
        {
            
            if (ShellNo.CompareTo(comparePoint.ShellNo) == 0)
            {
                if (Z.CompareTo(comparePoint.Z) == 0)
                {
                    if (PassNo.CompareTo(comparePoint.PassNo) == 0)
                    {
                        return Xsort.CompareTo(comparePoint.Xsort);
                    }
                    return PassNo.CompareTo(comparePoint.PassNo);
                }
                return Z.CompareTo(comparePoint.Z);
            }
            return ShellNo.CompareTo(comparePoint.ShellNo);
        }
    }

    public class MultiStream3DPlotViewModel : MultiStreamPlotViewModel
    {
        #region Internal var
        /// <summary>
        /// Names of the result arrays and scalars used for Z, Z resolution, size, Z step and pass
        /// number; each falls back to an empty string when the property bag lacks it.
        /// </summary>
        string m_PlotZVariable;
        string m_PlotZResolutionVariable;
        int m_iPlotZResolution;
        string m_SizeKey;
        string m_ZDistanceVariable;
        string m_CrossflowPassVariable;
        const string m_def_PlotZVariable = "";
        const string m_def_PlotZResolutionVariable = "";
        const string m_def_SizeKey = "";
        const string m_def_ZDistanceVariable = "";
        const string m_def_CrossflowPassVariable = "";
        #endregion

        /// <summary>
        /// One sorted point list per Y variable, held in the same order as m_LastYVar so that graph
        /// line i is built from entry i.
        /// </summary>
        List<List<Point>> surfaceList = new List<List<Point>>();


        public MultiStream3DPlotViewModel(mATVApp pApp, EDRPropertyBag PropertyBag) : base(pApp, PropertyBag) { }


        /// <summary>
        /// The base properties are read first, then the 3D-specific names.
        /// </summary>
        protected override void ReadProperties(EDRPropertyBag propertyBag)
        {
            base.ReadProperties(propertyBag);
            m_PlotZVariable = (string)propertyBag.ReadProperty("PlotZVariable", m_def_PlotZVariable);
            m_PlotZResolutionVariable = (string) propertyBag.ReadProperty("PlotZResolutionVariable", m_def_PlotZResolutionVariable );
            m_SizeKey = (string) propertyBag.ReadProperty("SizeKey", m_def_SizeKey);
            m_ZDistanceVariable = (string)propertyBag.ReadProperty("ZDistanceVariable", m_def_ZDistanceVariable);
            m_CrossflowPassVariable = (string)propertyBag.ReadProperty("CrossflowPassVariable", m_def_CrossflowPassVariable);      
        }

        
        /// <summary>
        /// Leaves MyGraph unchanged when either variable string is null or empty, or when the Z
        /// resolution is below 1. Each string may join several names with '+': only the first X
        /// name supplies data, while each Y name becomes its own surface line.
        /// </summary>
        public override void Plot(string xVariable, string yVariable)
        {
            // Overriden by derived classes to ensure that the right number of parameters are passed
            if (xVariable == "" || xVariable == null)
                return;
            if (yVariable == "" || yVariable == null)
                return;

            // Picks the X name used for the X axis caption. It follows i while i is below the X
            // name count, so for X "a+b" with three Y names it ends at 1.
            short Plot3xIndex = 0;
            int           lastXvarLength = 1;
            int           LastYVarLength = 1;
            string LastCaption = string.Empty;
            string LastYCaption = string.Empty;
            string Last3Title = string.Empty;
            string Last3Caption = string.Empty;
            string r_strTitle = string.Empty;
            string r_strCaption = string.Empty;
            string s_strTitle = string.Empty;

            m_LastXVar = xVariable.Split('+');
            m_LastYVar = yVariable.Split('+');
            lastXvarLength = m_LastXVar.Length;
            LastYVarLength = m_LastYVar.Length;

            // The resolution has to be known before ArrangeData, which splits the entries into
            // passes times resolution segments.
            m_iPlotZResolution = GetZResolution(m_PlotZResolutionVariable, mApp);
            if (m_iPlotZResolution < 1)
                return; // Ensure ZResolution


            surfaceList.Clear();
            for (short i = 0; i <= (short)LastYVarLength - 1; i++)
            {
                List<Point> pointList = new List<Point>();
                ArrangeData(pointList, m_LastXVar[0], m_LastYVar[i], m_PlotZVariable, m_CrossflowPassVariable);
                surfaceList.Add(pointList);
            }

            EDRGraph my3Dgraph = new EDRGraph();


            // Pre-adds one line per Y variable so that Lines[i] can be indexed below, where each
            // line is replaced by a fresh LineData.
            for (short i = 0; i <= (short)LastYVarLength - 1; i++)
            {
                my3Dgraph.Add(new LineData(LineStyle.None));
            }

            for (short i=0 ; i < LastYVarLength; i++)
            {
                if (i < lastXvarLength)
                    Plot3xIndex = i;
                
                // StreamColours is indexed by stream number minus one, so stream 1 takes the first
                // colour.
                short lstream = m_Stream;

                my3Dgraph.Lines[i] = new LineData(LineStyle.None);
                my3Dgraph.Lines[i].DataSourceType = PlotDataSourceType.SurfaceDataCollection;


                string r_LastCaption = string.Empty;
                string r_Last3Title  = string.Empty;

                PlotViewsHelper.GetCaptionAndTitle(m_LastYVar[i], mApp, out r_Last3Title, out r_LastCaption);
                // LastCaption is empty on the first iteration and " + " afterwards, so the
                // captions join as "A + B + C".
                LastYCaption = LastYCaption + LastCaption + r_LastCaption;



                List<Point> pointList = surfaceList[i];

                for (short j = 0; j < pointList.Count; j++)
                {
                    Double x3D = pointList[j].X;
                    Double y3D = pointList[j].Y;
                    Double z3D = pointList[j].Z;
                    PointData data = new PointData(x3D, y3D, z3D);
                    my3Dgraph.Lines[i].Add(data);
                }

                my3Dgraph.Lines[i].SymbolStyle = SymbolStyle.None;
                my3Dgraph.Lines[i].Linestyle = LineStyle.None;
                my3Dgraph.Lines[i].Linecolor = System.Windows.Media.Colors.Black;

                // With per-stream colours, every line of this stream gets the same fill. Otherwise
                // line i takes RGBColours[i + 1], which skips index 0.
                if (m_bDiffStreamColors)
                {
                    my3Dgraph.Lines[i].FillBrush = new System.Windows.Media.SolidColorBrush(StreamPlotViewBase.StreamColours[lstream - 1]);
                }
                else
                {
                    my3Dgraph.Lines[i].FillBrush = new System.Windows.Media.SolidColorBrush(RGBColours[(int)i + 1]);
                }


                Last3Title = Last3Title + LastCaption + r_Last3Title;
                my3Dgraph.Lines[i].Linelabel = r_LastCaption;
                LastCaption = " + ";
            }

            // The Z caption and title come from the Z variable name. The X caption comes from the
            // X name chosen in the loop above.
            PlotViewsHelper.GetZCaptionAndTitle(m_PlotZVariable, mApp, out s_strTitle, out Last3Caption);
            PlotViewsHelper.GetCaptionAndTitle(m_LastXVar[Plot3xIndex], mApp, out r_strTitle, out r_strCaption);
            
            // CR 832048 keep the Cross flow case separate
            if (IsCrossflowStream(m_Stream))
            {
                // For crossflow, the Z title inside the axis caption is replaced by the localized
                // crossflow caption, and the title used in the graph title is replaced as well.
                Last3Caption = Last3Caption.Replace(s_strTitle, BelneLia.EDR.Resources.Localization.BelneLiaEDRComponentsPlot.CrossflowZCaption);
                s_strTitle = BelneLia.EDR.Resources.Localization.BelneLiaEDRComponentsPlot.CrossflowZCaption;
            }
            
            my3Dgraph.zTitle = Last3Caption;
            

            my3Dgraph.xTitle = r_strCaption;

            // Console plots get no title. Stream plots use the caption of the last checked Y item
            // when useXCaptionAsTitle is set, and "Stream n ... vs ... vs ..." otherwise. Other
            // plots use the same text without the stream prefix.
            if (!(m_bConsolePlot))
            {
                if (m_bStreamPlot)
                {
                    if (useXCaptionAsTitle)
                    {
                       
                        foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
                        {
                            if (item.IsChecked)
                            {
                              my3Dgraph.Title = item.Caption;
                            }
                        }
                        
                    }
                    else
                    {
                        my3Dgraph.Title = String.Format("Stream {0} {1} vs {2} vs {3}", m_Stream, Last3Title, r_strTitle, s_strTitle);
                    }
                }
                else
                {
                    my3Dgraph.Title = String.Format("{0} vs {1} vs. {2}", Last3Title, r_strTitle, s_strTitle);
                }
            }


            // When Y captions exist, the Y axis title is the caption of the last checked item plus
            // the unit of the first Y array in parentheses, with the unit left out when it is
            // empty. Otherwise the title is the joined Y captions.
            if (m_YCaptions != null && m_YCaptions.Length > 0)
            {
                foreach (PlotCheckItem item in YVariableClass.CheckItemsCollection)
                {
                    if (item.IsChecked)
                    {
                        ATVInterfacesVB.IATVArray myArray = mApp.ResultArrays[m_LastYVar[0]];
                        string uomToAddString;
                        if (string.IsNullOrEmpty(myArray.Uom))
                        {
                            uomToAddString = "";
                        }
                        else
                        {
                            uomToAddString = " (" + myArray.Uom + ")";
                        }
                        my3Dgraph.yTitle = item.Caption + uomToAddString;
                    }
                }
            }
            else
            {
                my3Dgraph.yTitle = LastYCaption;
            }

            MyGraph = my3Dgraph;

        }


        /// <summary>
        /// Fills pointList with the points of one X/Y pair for the current stream, and leaves it
        /// empty if the pass, size, X or Y array or the Z step scalar is missing. The valid entry
        /// count of the size array is split into passes times Z resolution segments of equal
        /// length. Each segment shares one Z value, and every point in it takes X, Y and Xsort from
        /// the same 1-based position.
        /// </summary>
        private void ArrangeData(List<Point> pointList, string xVar, string yVar, string zVar, string xPassVar)
        {
            IATVArray passNumber = mApp.ResultArrays[xPassVar];
            IATVArray shellNumberArray = mApp.ResultArrays[m_SizeKey];
            IATVArray r_XArray = mApp.ResultArrays[xVar];
            IATVArray r_YArray = mApp.ResultArrays[yVar];
            IATVScalar r_iZDistanceStep = mApp.ResultScalars[m_ZDistanceVariable];


            if (passNumber == null || shellNumberArray == null || r_XArray == null || r_YArray == null || r_iZDistanceStep == null)
            {
                return;
            }

            

            int m_PassCount = PlotViewsHelper.NumberOfPassesPlateFin(passNumber, m_Stream);

            int r_iValidShellContate = shellNumberArray.GetValidSize(ref m_Stream);

            // Integer division: 40 entries, 2 passes and a resolution of 5 give 4 entries per
            // segment, and any remainder entries are left out of the segment loops.
            int r_iValidShellContatePerPass = r_iValidShellContate / (m_PassCount * m_iPlotZResolution);

            double[] zArray = new double[r_iValidShellContate];

            // With no Z array, the Z values are computed from the distance step scalar, or from a
            // step of 1.0 for crossflow streams.
            if (zVar == string.Empty || mApp.ResultArrays[zVar] == null)
            {
                string[] sZValues = new string[m_iPlotZResolution];
                if (IsCrossflowStream(m_Stream))
                {
                    PlotViewsHelper.CalcZDistances("1.0", 1, m_iPlotZResolution, sZValues);
                }
                else
                {
                    PlotViewsHelper.CalcZDistances(r_iZDistanceStep.szValue, 1, m_iPlotZResolution, sZValues);
                }
                // iArrayIndex walks up through the Z levels on one pass and back down on the next,
                // so neighbouring passes meet at the same end. With a resolution of 3 and 3
                // passes, the indices run 0,1,2 then 2,1,0 then 0,1,2.
                double dValue;
                int iArrayIndex = 0;
                bool bIncreasing = true;
                for (int shellPasses = 0; shellPasses < m_PassCount; shellPasses++)
                {
                    for (int j = 0; j < m_iPlotZResolution; j++)
                    {
                        if (iArrayIndex >= (m_iPlotZResolution))
                        {
                            iArrayIndex = m_iPlotZResolution - 1;
                            bIncreasing = false;
                        }
                        else if (iArrayIndex < 0)
                        {
                            bIncreasing = true;
                            iArrayIndex = 0;
                        }

                        // If the value fails to parse, that segment's Z entries stay 0.
                        if (double.TryParse(sZValues[iArrayIndex], out dValue))
                        {
                            for (int i = 1; i <= r_iValidShellContatePerPass; ++i)
                            {
                                // Gives the 1-based position of the entry. For pass 1, j 2, a
                                // resolution of 5 and 4 entries per segment, i = 1 gives (5+2)*4+1
                                // = 29.
                                int lastvalidsc = (shellPasses * m_iPlotZResolution + j) * r_iValidShellContatePerPass + i;
                                zArray[lastvalidsc - 1] = dValue;
                            }
                        }
                        if (bIncreasing)
                        {
                            ++iArrayIndex;
                        }
                        else
                        {
                            --iArrayIndex;
                        }
                    }
                }
            }
            else
            {
                // With a Z array, each valid entry is read from 1-based position i+1, and entries
                // that fail to parse stay 0.
                IATVArray zVariable = mApp.ResultArrays[zVar];
                double dValue;
                for (short i = 0; i < r_iValidShellContate; i++)
                {
                    if (double.TryParse((string)(zVariable.get_szValues2((short)(i + 1), m_Stream)), out dValue))
                    {
                        zArray[i] = dValue;
                    }
                }
            }

                // Every segment is walked in order. Points whose X or Y fails to parse are
                // skipped, so the list can hold fewer points than there are entries.
                for (int currentShellKSegment = 0; currentShellKSegment < m_PassCount * m_iPlotZResolution; currentShellKSegment++)
                {

                    for (int i = 1; i <= r_iValidShellContatePerPass; ++i)
                    {
                        //this is for every shell length into shell length/K segments
                        int sizeLoc = currentShellKSegment * r_iValidShellContatePerPass + i;

                        double x3d, y3d;

                        if (double.TryParse((string)(r_XArray.get_szValues2((short)sizeLoc, m_Stream)), out x3d) && double.TryParse((string)(r_YArray.get_szValues2((short)sizeLoc, m_Stream)), out y3d))
                        {
                            int passnum;
                            Point pPoint = new Point();
                            pPoint.X = x3d;
                            pPoint.Y = y3d;
                            pPoint.Z = zArray[sizeLoc - 1];
                            pPoint.Xsort = Double.Parse(mApp.ResultArrays["StreamPoint_DistanceFromA"].get_szValues2((short)sizeLoc, m_Stream));
                            if (m_PassCount > 1 && Int32.TryParse((string)(passNumber.get_szValues2((short)sizeLoc, m_Stream)), out passnum))
                            {
                                pPoint.PassNo = passnum;
                            }
                            pointList.Add(pPoint);
                        }


                    }
                }

                // Sorting uses Point.CompareTo. ResolveDuplicatePoints then receives the sorted
                // list by reference.
                pointList.Sort();
                PlotViewsHelper.ResolveDuplicatePoints(ref pointList);
            
        }

        /// <summary>
        /// Returns true only when the stream's Strm_FlowDirection value parses as an integer equal
        /// to the crossflow value. A value that fails to parse counts as not crossflow.
        /// </summary>
        private bool IsCrossflowStream(short streamNo)
        {
            int flowDirection;
            // crossflow is handled differently in 3D surface plots because it has z resolution of 1
            if (int.TryParse(mApp.ResultArrays["Strm_FlowDirection"].get_szValues(streamNo), out flowDirection)
                && flowDirection == (int)StreamFlowDirection.Crossflow)
            {
                return true;
            }
            return false;
        }
    }      
}
