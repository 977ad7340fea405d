/*
 * Exposes a set of WPF images as ImageSource properties, plus a method that loads any image from
 * the images folder of the executing assembly by name. Each property getter hands a fixed .png
 * file name to GetImageSource and returns what it gets back. GetCustomImageSource instead takes a
 * bare name and picks .ico or .png from its suffix. It then builds an absolute pack URI to that
 * resource. For icons it scans the decoded frames and returns the one that best fits the requested
 * pixel height and color depth; for PNGs it decodes a BitmapImage, optionally at a given height,
 * and freezes it when it can.
 */
using System;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.Visualisation.CommonImages
{
    public partial class CommonImages
    {
        /// <summary>
        /// Every property here follows one pattern: the getter passes a literal file name,
        /// extension included, to GetImageSource and returns the result, so the compiler does not
        /// check that the named file exists.
        /// </summary>
        public ImageSource TroubleshootingHelp_32
        {
            get { return GetImageSource("TroubleshootingHelp_32.png"); }
        }

        public ImageSource Troubleshoot_16
        {
            get { return GetImageSource("Troubleshoot_16.png"); }
        }

        public ImageSource Ultrafilter_16
        {
            get { return GetImageSource("Ultrafilter_16.png"); }
        }

        public ImageSource Underline_16
        {
            get { return GetImageSource("Underline_16.png"); }
        }

        public ImageSource Undo_16
        {
            get { return GetImageSource("Undo_16.png"); }
        }

        public ImageSource UnitOperationNew_16
        {
            get { return GetImageSource("UnitOperationNew_16.png"); }
        }

        public ImageSource UnitOperationsWarningsGrey_16
        {
            get { return GetImageSource("UnitOperationsWarningsGrey_16.png"); }
        }

        public ImageSource UnitOperation_102x80
        {
            get { return GetImageSource("UnitOperation_102x80.png"); }
        }

        public ImageSource UnitOperation_16
        {
            get { return GetImageSource("UnitOperation_16.png"); }
        }

        public ImageSource UnitProcedure_16
        {
            get { return GetImageSource("UnitProcedure_16.png"); }
        }

        public ImageSource UnitSets_16
        {
            get { return GetImageSource("UnitSets_16.png"); }
        }

        public ImageSource UnitsOfMeasure_32
        {
            get { return GetImageSource("UnitsOfMeasure_32.png"); }
        }

        public ImageSource Units_16
        {
            get { return GetImageSource("Units_16.png"); }
        }

        public ImageSource Unknown_11
        {
            get { return GetImageSource("Unknown_11.png"); }
        }

        public ImageSource Unlink_16
        {
            get { return GetImageSource("Unlink_16.png"); }
        }

        public ImageSource UnpackColumn_16
        {
            get { return GetImageSource("UnpackColumn_16.png"); }
        }

        public ImageSource UOM_16
        {
            get { return GetImageSource("UOM_16.png"); }
        }

        public ImageSource UpdateFDDyn_16
        {
            get { return GetImageSource("UpdateFDDyn_16.png"); }
        }

        public ImageSource UpdateGeometry_16
        {
            get { return GetImageSource("UpdateGeometry_16.png"); }
        }

        public ImageSource UpdateGeometry_32
        {
            get { return GetImageSource("UpdateGeometry_32.png"); }
        }

        public ImageSource UpdatePDDyn_16
        {
            get { return GetImageSource("UpdatePDDyn_16.png"); }
        }

        public ImageSource UpdatePressureDrivenDyn_16
        {
            get { return GetImageSource("UpdatePressureDrivenDyn_16.png"); }
        }

        public ImageSource UpdateTable_16
        {
            get { return GetImageSource("UpdateTable_16.png"); }
        }

        public ImageSource Upstream_16
        {
            get { return GetImageSource("Upstream_16.png"); }
        }

        public ImageSource UpToSpeed_32
        {
            get { return GetImageSource("UpToSpeed_32.png"); }
        }

        public ImageSource Up_16
        {
            get { return GetImageSource("Up_16.png"); }
        }

        public ImageSource UserDefinedParameter_16
        {
            get { return GetImageSource("UserDefinedParameter_16.png"); }
        }

        public ImageSource User_16
        {
            get { return GetImageSource("User_16.png"); }
        }

        public ImageSource UtilitiesSummary_16
        {
            get { return GetImageSource("UtilitiesSummary_16.png"); }
        }

        public ImageSource Utilities_16
        {
            get { return GetImageSource("Utilities_16.png"); }
        }

        public ImageSource Utilities_32
        {
            get { return GetImageSource("Utilities_32.png"); }
        }

        public ImageSource Utilize_16
        {
            get { return GetImageSource("Utilize_16.png"); }
        }

        /// <summary>
        /// VacuumPressureLock_16 and Vacuum_Pressure_Lock_16 below name two different files;
        /// renaming or removing one leaves the other property unchanged.
        /// </summary>
        public ImageSource VacuumPressureLock_16
        {
            get { return GetImageSource("VacuumPressureLock_16.png"); }
        }

        public ImageSource Vacuum_Pressure_Lock_16
        {
            get { return GetImageSource("Vacuum_Pressure_Lock_16.png"); }
        }

        public ImageSource Valve_16
        {
            get { return GetImageSource("Valve_16.png"); }
        }

        public ImageSource VaporEmission_32
        {
            get { return GetImageSource("VaporEmission_32.png"); }
        }

        public ImageSource VariableList_16
        {
            get { return GetImageSource("VariableList_16.png"); }
        }

        public ImageSource VariableList_32
        {
            get { return GetImageSource("VariableList_32.png"); }
        }

        public ImageSource Variables_24
        {
            get { return GetImageSource("Variables_24.png"); }
        }

        public ImageSource VCRFirst_16
        {
            get { return GetImageSource("VCRFirst_16.png"); }
        }

        public ImageSource VCRLast_16
        {
            get { return GetImageSource("VCRLast_16.png"); }
        }

        public ImageSource VCRNext_16
        {
            get { return GetImageSource("VCRNext_16.png"); }
        }

        public ImageSource VCRPause_16
        {
            get { return GetImageSource("VCRPause_16.png"); }
        }

        public ImageSource VCRPrevious_16
        {
            get { return GetImageSource("VCRPrevious_16.png"); }
        }

        public ImageSource VCRStop_16
        {
            get { return GetImageSource("VCRStop_16.png"); }
        }

        public ImageSource Vent_16
        {
            get { return GetImageSource("Vent_16.png"); }
        }

        public ImageSource Video_32
        {
            get { return GetImageSource("Video_32.png"); }
        }

        public ImageSource ViewAllChanges_32
        {
            get { return GetImageSource("ViewAllChanges_32.png"); }
        }

        public ImageSource ViewAllCommentsv2_32
        {
            get { return GetImageSource("ViewAllCommentsv2_32.png"); }
        }

        public ImageSource ViewAllComments_32
        {
            get { return GetImageSource("ViewAllComments_32.png"); }
        }

        public ImageSource ViewClose_11
        {
            get { return GetImageSource("ViewClose_11.png"); }
        }

        public ImageSource ViewComments_16
        {
            get { return GetImageSource("ViewComments_16.png"); }
        }

        public ImageSource ViewControlRecipe_16
        {
            get { return GetImageSource("ViewControlRecipe_16.png"); }
        }

        public ImageSource ViewCurrent_16
        {
            get { return GetImageSource("ViewCurrent_16.png"); }
        }

        public ImageSource ViewCurrent_Modified_16
        {
            get { return GetImageSource("ViewCurrent_Modified_16.png"); }
        }

        public ImageSource ViewCurrent_Modified_Deleted_16
        {
            get { return GetImageSource("ViewCurrent_Modified_Deleted_16.png"); }
        }

        public ImageSource ViewData_16
        {
            get { return GetImageSource("ViewData_16.png"); }
        }

        public ImageSource ViewGrid_16
        {
            get { return GetImageSource("ViewGrid_16.png"); }
        }

        public ImageSource ViewHomePagesLanroVex_32
        {
            get { return GetImageSource("ViewHomePagesLanroVex_32.png"); }
        }

        public ImageSource ViewHomePagesTraining_32
        {
            get { return GetImageSource("ViewHomePagesTraining_32.png"); }
        }

        public ImageSource ViewHomePagesVideoDemos_32
        {
            get { return GetImageSource("ViewHomePagesVideoDemos_32.png"); }
        }

        public ImageSource ViewNewWindow_16
        {
            get { return GetImageSource("ViewNewWindow_16.png"); }
        }

        public ImageSource ViewPackage_16
        {
            get { return GetImageSource("ViewPackage_16.png"); }
        }

        public ImageSource ViewResults_16
        {
            get { return GetImageSource("ViewResults_16.png"); }
        }

        public ImageSource ViewSettings_16
        {
            get { return GetImageSource("ViewSettings_16.png"); }
        }

        public ImageSource ViewSettings_32
        {
            get { return GetImageSource("ViewSettings_32.png"); }
        }

        public ImageSource ViewUpdateReadMe_32
        {
            get { return GetImageSource("ViewUpdateReadMe_32.png"); }
        }

        public ImageSource WaitingForInput_11
        {
            get { return GetImageSource("WaitingForInput_11.png"); }
        }

        public ImageSource Warning_16
        {
            get { return GetImageSource("Warning_16.png"); }
        }

        public ImageSource WashCake_16
        {
            get { return GetImageSource("WashCake_16.png"); }
        }

        public ImageSource WashColumn_16
        {
            get { return GetImageSource("WashColumn_16.png"); }
        }

        public ImageSource WatchVideoDemosGetUpSpeed_32
        {
            get { return GetImageSource("WatchVideoDemosGetUpSpeed_32.png"); }
        }

        public ImageSource WatchVideoDemosOverview_32
        {
            get { return GetImageSource("WatchVideoDemosOverview_32.png"); }
        }

        public ImageSource WhatIf_32
        {
            get { return GetImageSource("WhatIf_32.png"); }
        }

        public ImageSource WhatsNew_16
        {
            get { return GetImageSource("WhatsNew_16.png"); }
        }

        public ImageSource WhatsNew_32
        {
            get { return GetImageSource("WhatsNew_32.png"); }
        }

        public ImageSource WhatsThis_16
        {
            get { return GetImageSource("WhatsThis_16.png"); }
        }

        public ImageSource WhatsThis_32
        {
            get { return GetImageSource("WhatsThis_32.png"); }
        }

        public ImageSource White_16
        {
            get { return GetImageSource("White_16.png"); }
        }

        public ImageSource White_32
        {
            get { return GetImageSource("White_32.png"); }
        }

        public ImageSource Width_16
        {
            get { return GetImageSource("Width_16.png"); }
        }

        public ImageSource WindowNew_16
        {
            get { return GetImageSource("WindowNew_16.png"); }
        }

        public ImageSource WindowNew_32
        {
            get { return GetImageSource("WindowNew_32.png"); }
        }

        public ImageSource WindowsArrange_32
        {
            get { return GetImageSource("WindowsArrange_32.png"); }
        }

        public ImageSource WindowsCascade_16
        {
            get { return GetImageSource("WindowsCascade_16.png"); }
        }

        public ImageSource Workflow_32
        {
            get { return GetImageSource("Workflow_32.png"); }
        }

        public ImageSource WorkspaceWide_16
        {
            get { return GetImageSource("WorkspaceWide_16.png"); }
        }

        public ImageSource WorkspaceWide_32
        {
            get { return GetImageSource("WorkspaceWide_32.png"); }
        }

        public ImageSource YAxisMap_16
        {
            get { return GetImageSource("YAxisMap_16.png"); }
        }

        public ImageSource YieldReact_16
        {
            get { return GetImageSource("YieldReact_16.png"); }
        }

        public ImageSource Zoom100Pct_16
        {
            get { return GetImageSource("Zoom100Pct_16.png"); }
        }

        public ImageSource Zoom100Pct_32
        {
            get { return GetImageSource("Zoom100Pct_32.png"); }
        }

        public ImageSource ZoomFitToWindow_16
        {
            get { return GetImageSource("ZoomFitToWindow_16.png"); }
        }

        public ImageSource ZoomIn_16
        {
            get { return GetImageSource("ZoomIn_16.png"); }
        }

        public ImageSource ZoomIn_32
        {
            get { return GetImageSource("ZoomIn_32.png"); }
        }

        public ImageSource ZoomOut_16
        {
            get { return GetImageSource("ZoomOut_16.png"); }
        }

        public ImageSource ZoomOut_32
        {
            get { return GetImageSource("ZoomOut_32.png"); }
        }

        public ImageSource ZoomPageWidth_16
        {
            get { return GetImageSource("ZoomPageWidth_16.png"); }
        }

        public ImageSource ZoomSliderZoomToFit_16
        {
            get { return GetImageSource("ZoomSliderZoomToFit_16.png"); }
        }

        public ImageSource ZoomToFit_16
        {
            get { return GetImageSource("ZoomToFit_16.png"); }
        }

        public ImageSource ZoomToFit_32
        {
            get { return GetImageSource("ZoomToFit_32.png"); }
        }

        public ImageSource ZoomView_16
        {
            get { return GetImageSource("ZoomView_16.png"); }
        }

        public ImageSource Zoom_16
        {
            get { return GetImageSource("Zoom_16.png"); }
        }

        public ImageSource Zoom_32
        {
            get { return GetImageSource("Zoom_32.png"); }
        }

        /// <summary>
        /// Loads an image from the images folder of the executing assembly by bare name. A name
        /// ending in "_Icon", in any letter case, is loaded as a .ico and one frame is chosen from
        /// it; every other name gets ".png" appended and is decoded whole. pixelHeight and
        /// bitsPerPixel are optional hints, and bitsPerPixel is used only for icons. A null
        /// imageName throws NullReferenceException at the first EndsWith call.
        /// </summary>
        public ImageSource GetCustomImageSource(string imageName, int? pixelHeight = null, int? bitsPerPixel = null)
        {
            BitmapImage bitmapFrame;
            // Examples: "Save_Icon" becomes "Save_Icon.ico" and "ZoomIn_16" becomes
            // "ZoomIn_16.png". A name that already carries an extension gets a second one, so
            // "ZoomIn_16.png" becomes "ZoomIn_16.png.png".
            string imageNameWithExt = imageName.EndsWith("_Icon", StringComparison.OrdinalIgnoreCase) ? imageName + ".ico" : imageName + ".png";
            // The executing assembly is the one holding this code, so the images are resolved
            // inside this library rather than in the calling application.
            string assemblyName = Assembly.GetExecutingAssembly().FullName;
            const string resourceLocationPrefix = "pack://application:,,,/";
            string resourcePathFormat = resourceLocationPrefix + assemblyName + ";component/images/{0}";
            string resourcePath = string.Format(resourcePathFormat, imageNameWithExt);
            // This test is true exactly when the name ended in "_Icon", since only that case
            // appended ".ico" above.
            if (imageNameWithExt.EndsWith(".ico", StringComparison.OrdinalIgnoreCase))
            {
                // BitmapFrame.Create decodes the icon file, and its Decoder exposes every image
                // stored in it; the loop below chooses among those frames.
                var icoImageSource = BitmapFrame.Create(new Uri(resourcePath, UriKind.Absolute));
                if (icoImageSource == null)
                        return null;
                // current holds the best frame found so far, and the first frame seeds it
                // unconditionally. An icon with a single frame therefore returns that frame
                // whatever hints were passed. An icon with no frames leaves current null, and null
                // is returned.
                BitmapFrame current = null;
                foreach (BitmapFrame intemBitmapFrame in icoImageSource.Decoder.Frames)
                {
                    if (current == null)
                    {
                        current = intemBitmapFrame;
                        continue;
                    }
                    // With a requested height, only frames of exactly that height compete. A
                    // matching frame replaces a first frame of another height, so if no frame
                    // matches, the first frame is returned at whatever height it has. Example:
                    // frames 16, 32, 48 with pixelHeight 24 return the 16-pixel frame.
                    if (pixelHeight != null )
                    {
                        // Frames of another height are dropped before bit depth is considered, so
                        // height always outranks color depth when a height is requested.
                        if( intemBitmapFrame.PixelHeight != pixelHeight )
                            continue;
                        // The first frame may not have the requested height. In that case the
                        // first matching frame replaces it outright, and any later matching frames
                        // then compete on bit depth below.
                        if (current.PixelHeight != pixelHeight)
                        {
                            current = intemBitmapFrame;
                            continue;
                        }
                    }
                    else if (intemBitmapFrame.PixelHeight < current.PixelHeight)
                    {
                        // Without a requested height, frames shorter than the current best are
                        // skipped, and taller or equal frames can still win only through the
                        // bit-depth test below. Example: a 16-pixel frame at 32 bpp followed by a
                        // 32-pixel frame at 8 bpp, with no bitsPerPixel, returns the 16-pixel
                        // frame, because 8 bpp is not more than 32.
                        continue;
                    }

                    if (bitsPerPixel != null)
                    {
                        var currentDifference = Math.Abs(current.Format.BitsPerPixel - bitsPerPixel.Value);
                        // With a target depth, a frame wins only if it is strictly closer to the
                        // target, so on a tie the earlier frame stays. Example: with a target of
                        // 24, a current frame at 32 bpp and a candidate at 16 bpp are both 8 away,
                        // so the 32 bpp frame is kept.
                        if (Math.Abs(intemBitmapFrame.Format.BitsPerPixel - bitsPerPixel.Value) < currentDifference)
                        {
                            current = intemBitmapFrame;
                        }
                    }
                    else if (current.Format.BitsPerPixel < intemBitmapFrame.Format.BitsPerPixel)
                    {
                        // Without a target depth, the deeper frame wins, and a frame of equal
                        // depth keeps the earlier one.
                        current = intemBitmapFrame;
                    }
                }
                // The result is a frame taken directly from the icon's decoder, typed as
                // ImageSource.
                return current;
            }

            // BeginInit and EndInit bracket the setup so that UriSource and DecodePixelHeight are
            // both in place when loading starts at EndInit.
            bitmapFrame = new BitmapImage();
            bitmapFrame.BeginInit();
            bitmapFrame.UriSource = new Uri(resourcePath, UriKind.Absolute);
            if (pixelHeight != null)
            {
                // WPF scales the image to this height while decoding and, because no
                // DecodePixelWidth is set, keeps the aspect ratio. Example: a 32×32 PNG requested
                // at height 16 decodes to 16×16. bitsPerPixel is ignored on this path.
                bitmapFrame.DecodePixelHeight = pixelHeight.Value;
            }
            bitmapFrame.EndInit();
            // Freezing makes the image read-only and usable from threads other than the one that
            // created it. The CanFreeze check skips images that cannot be frozen instead of
            // throwing.
            if (bitmapFrame.CanFreeze)
                bitmapFrame.Freeze();
            // On this path the result is a BitmapImage, while the icon path returns a BitmapFrame.
            // Callers see both only as ImageSource.
            return bitmapFrame;
        }
    }
}
