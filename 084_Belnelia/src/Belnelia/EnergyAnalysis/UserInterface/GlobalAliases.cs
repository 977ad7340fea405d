// Names some pages give to types of this part and of the class library.
global using RibbonProjectStatus = Belnelia.EnergyAnalysis.UserInterface.EACFormFactory.EACTreeNodeRibbonStatus;
global using EAStatus = Belnelia.EnergyAnalysis.UserInterface.EACFormFactory.EACTreeNodeRibbonStatus;
global using UTILITY_TYPE = Belnelia.EnergyAnalysis.ClassLibrary.UtilityType;
global using UtilityGroupBelongTo = Belnelia.EnergyAnalysis.ClassLibrary.UtilityBelongTo;
