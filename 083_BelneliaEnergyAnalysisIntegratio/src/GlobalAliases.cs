// Names the integration code gives to types of the class library.
global using UtilityEnum = Belnelia.EnergyAnalysis.ClassLibrary.UtilityType;
