using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using static BelneLia.CydaRa.CxsConverter;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    public partial class MMCrusher_Input_Specif_ViewModel : MMTabPageViewModel
    {
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
            
            public object txtVarDefnSub_VarDefn
            {
                get
                {
                    return new CxvManualVariableData
                    {
                        IsReadOnly = true,
                        Value = VarDefnSub
                    };
                }
            }
            
            public string VarDefnSub
            {
                get
                {
            string varDefn	=	"";
            string distrb	=	"";
            string second	=	"";
            string frstval	=	"";
            string scndval	=	"";
            string frstuom	=	"";
            string scnduom	=	"";
            string frsttit	=	"";
            string scndtit	=	"";
            
            string col = ValueToString(ResolveParameter("Col"));
            
                watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                watch.Clear();
                string subType=ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT.@SUBATTRID." + col, "value", null, watch));
            
            if (subType=="")
            {
                    if(!watch.IsEmpty)
                    watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
                    return varDefn;
            }
            


            second=ValueToString(ExpandDataPathAndGet("@main.Input.S_DISTFUN.@SUBATTRID." + col, "value", null, watch));
            if (second!="")
                distrb	 = "Distribution function = " + second;

            switch (subType)
            {
            case "D63GGS":
                frsttit	=	"D63";
                scndtit	=	"GGS-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "MGGS":
                frsttit	=	"Max-Diam";
                scndtit	=	"GGS-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63D50":
                frsttit	=	"D63";
                scndtit	=	"D50";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "value", null, watch));
                scnduom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "uom", null, watch));
                break;
            case "MD50":
                frsttit	=	"Max-Diam";
                scndtit	=	"D50";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "value", null, watch));
                scnduom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "uom", null, watch));
                break;
            case "D50GGS":
                frsttit	=	"D50";
                scndtit	=	"GGS-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "MD63":
                frsttit	=	"Max-Diam";
                scndtit	=	"D63";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "value", null, watch));
                scnduom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "uom", null, watch));
                break;

            case "D50EDER":
                frsttit	=	"D50";
                scndtit	=	"Steepness";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_STEEPNES.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63EDER":
                frsttit	=	"D63";
                scndtit	=	"Steepness";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_STEEPNES.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "D50RRSB":
                frsttit	=	"D50";
                scndtit	=	"RRSB-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_RRSBN.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63RRSB":
                frsttit	=	"D63";
                scndtit	=	"RRSB-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_RRSBN.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "D50GMV":
                frsttit	=	"D50";
                scndtit	=	"Geo-Deviation";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GMDEV.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63GMV":
                frsttit	=	"D63";
                scndtit	=	"Geo-Deviation";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GMDEV.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "D50SV":
                frsttit	=	"D50";
                scndtit	=	"Std-Deviation";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_STDDEV.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63SV":
                frsttit	=	"D63";
                scndtit	=	"Std-Deviation";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.SUB_STDDEV.@SUBATTRID." + col, "value", null, watch));
                scnduom="";
                break;
            }


            if (second!="")

                {
                   if (frstval!="")
                   {
                     distrb	+= "; ";
                     distrb	+= frsttit;
                     distrb	+= " = ";
                     distrb	+= frstval;
                     if (frstuom!="")
                                 distrb	+= frstuom;
                   };
                   if (scndval!="")
                   {
                     distrb	+= "; ";
                     distrb	+= scndtit;
                     distrb	+= " = ";
                     distrb	+= scndval;
                     if (scnduom!="")
                            distrb	+= scnduom;
                   };
                };
            varDefn = distrb;
            if(!watch.IsEmpty)
            watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
            return varDefn;
                }
            }
            
            private void watch_PropertyDependencyChanged(object sender, EventArgs e)
            {
                OnPropertyChanged(nameof(txtVarDefnSub_VarDefn));
            }
            
            public static readonly CxvPropertyDeclaration MMSubDistId_var1_Property = CxvPropertyDeclaration.Register
            (nameof(MMSubDistId_var1),
                typeof(MMCrusher_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.SubId,
                    DataPath = "@main.Input.S_FRACTION.@SUBATTRID.@Col",
                    IsReadOnly = true
                }
            );
            
            public static readonly CxvPropertyDeclaration MMSubFraction_var1_Property = CxvPropertyDeclaration.Register
            (nameof(MMSubFraction_var1),
                typeof(MMCrusher_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.S_FRACTION.@SUBATTRID.@Col"
                }
            );
            
            public object MMSubDistId_var1 => GetValue(MMSubDistId_var1_Property);
            
            public object MMSubFraction_var1 => GetValue(MMSubFraction_var1_Property);
            
            public void RefreshVarDefn()
            {
                OnPropertyChanged(nameof(txtVarDefnSub_VarDefn));
            }
        }
        
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
            
            public object txtVarDefn_VarDefn
            {
                get
                {
                    return new CxvManualVariableData
                    {
                        IsReadOnly = true,
                        Value = VarDefn
                    };
                }
            }
            
            public string VarDefn
            {
                get
                {
            string varDefn	=	"";
            string distrb	=	"";
            string second	=	"";
            string frstval	=	"";
            string scndval	=	"";
            string frstuom	=	"";
            string scnduom	=	"";
            string frsttit	=	"";
            string scndtit	=	"";
            
            string col = ValueToString(ResolveParameter("Col2"));
            
                watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                watch.Clear();
                string subType=ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT." + col, "value", null, watch));
            
            if (subType==null)
                    return varDefn;
            


            second=ValueToString(ExpandDataPathAndGet("@main.Input.OV_DISTFUN." + col, "value", null, watch));
            if (second!="")
                distrb	 = "Distribution function = " + second;

            switch (subType)
            {
            case "D63GGS":
                frsttit	=	"D63";
                scndtit	=	"GGS-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_GGSN." + col, "value", null, watch));
                scnduom="";
                break;
            case "MGGS":
                frsttit	=	"Max-Diam";
                scndtit	=	"GGS-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_GGSN." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63D50":
                frsttit	=	"D63";
                scndtit	=	"D50";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "value", null, watch));
                scnduom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "uom", null, watch));
                break;
            case "MD50":
                frsttit	=	"Max-Diam";
                scndtit	=	"D50";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "value", null, watch));
                scnduom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "uom", null, watch));
                break;
            case "D50GGS":
                frsttit	=	"D50";
                scndtit	=	"GGS-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_GGSN." + col, "value", null, watch));
                scnduom="";
                break;
            case "MD63":
                frsttit	=	"Max-Diam";
                scndtit	=	"D63";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "value", null, watch));
                scnduom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "uom", null, watch));
                break;

            case "D50EDER":
                frsttit	=	"D50";
                scndtit	=	"Steepness";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_STEEPNES." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63EDER":
                frsttit	=	"D63";
                scndtit	=	"Steepness";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_STEEPNES." + col, "value", null, watch));
                scnduom="";
                break;
            case "D50RRSB":
                frsttit	=	"D50";
                scndtit	=	"RRSB-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_RRSBN." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63RRSB":
                frsttit	=	"D63";
                scndtit	=	"RRSB-N";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_RRSBN." + col, "value", null, watch));
                scnduom="";
                break;
            case "D50GMV":
                frsttit	=	"D50";
                scndtit	=	"Geo-Deviation";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_GMDEV." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63GMV":
                frsttit	=	"D63";
                scndtit	=	"Geo-Deviation";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_GMDEV." + col, "value", null, watch));
                scnduom="";
                break;
            case "D50SV":
                frsttit	=	"D50";
                scndtit	=	"Std-Deviation";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_STDDEV." + col, "value", null, watch));
                scnduom="";
                break;
            case "D63SV":
                frsttit	=	"D63";
                scndtit	=	"Std-Deviation";
                frstval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "value", null, watch));
                   frstuom=ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col, "uom", null, watch));

                scndval=ValueToString(ExpandDataPathAndGet("@main.Input.OV_STDDEV." + col, "value", null, watch));
                scnduom="";
                break;
            }


            if (second!="")

                {
                   if (frstval!="")
                   {
                     distrb	+= "; ";
                     distrb	+= frsttit;
                     distrb	+= " = ";
                     distrb	+= frstval;
                     if (frstuom!="")
                                 distrb	+= frstuom;
                   };
                   if (scndval!="")
                   {
                     distrb	+= "; ";
                     distrb	+= scndtit;
                     distrb	+= " = ";
                     distrb	+= scndval;
                     if (scnduom!="")
                            distrb	+= scnduom;
                   };
                };
            varDefn = distrb;
            if(!watch.IsEmpty)
            watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
            return varDefn;
                }
            }
            
            private void watch_PropertyDependencyChanged(object sender, EventArgs e)
            {
                OnPropertyChanged(nameof(txtVarDefn_VarDefn));
            }
            
            public static readonly CxvPropertyDeclaration MMAllDistId_var1_Property = CxvPropertyDeclaration.Register
            (nameof(MMAllDistId_var1),
                typeof(MMCrusher_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.SubId,
                    DataPath = "@main.Input.OV_FRACTION.@Col2",
                    IsReadOnly = true
                }
            );
            
            public static readonly CxvPropertyDeclaration MMAllFraction_var1_Property = CxvPropertyDeclaration.Register
            (nameof(MMAllFraction_var1),
                typeof(MMCrusher_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.OV_FRACTION.@Col2"
                }
            );
            
            public object MMAllDistId_var1 => GetValue(MMAllDistId_var1_Property);
            
            public object MMAllFraction_var1 => GetValue(MMAllFraction_var1_Property);
            
            public void RefreshVarDefn()
            {
                OnPropertyChanged(nameof(txtVarDefn_VarDefn));
            }
        }
        
        
        public partial class grdOvLocalmesh_GridData_ItemTemplate : MMViewModel
        {
            public object txtOvLocalInt_var1 => GetValue(txtOvLocalInt_var1_Property);
            
            public object txtOvLocalLower_var1 => GetValue(txtOvLocalLower_var1_Property);
            
            public object txtOvLocalUpper_var1 => GetValue(txtOvLocalUpper_var1_Property);
            
            public object txtOvLocalValue_var1 => GetValue(txtOvLocalValue_var1_Property);
        }
    }
}
