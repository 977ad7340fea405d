using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UIServices;

[assembly: AssemblyCopyright("COPYRIGHT Copyright (c) 2014 by Example Corp., All rights reserved.\n")]


[assembly: AssemblyVersion("38.0.0.380")]

[assembly: AssemblyTrademark("LanroVex and the leaf logo are trademarks of Example Corp.\nBrands and product names are trademarks of their respective companies")]

[assembly: SatelliteDll()]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
[assembly: AssemblyDescriptionAttribute("BelneLia.LanroVex.WpfAzeoAnalysisGUI")]
[assembly: AssemblyFileVersionAttribute("38.0.0.380")]
[assembly: AssemblyInformationalVersionAttribute("38.0.0")]
[assembly: AssemblyProductAttribute("LanroVex")]
[assembly: AssemblyTitleAttribute("BelneLia.LanroVex.WpfAzeoAnalysisGUI")]
[assembly: NeutralResourcesLanguageAttribute("en-US")]
