using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;

// [설정 지침]
//
// 어셈블리 특성의 값을 변경하려면 특성 값을 수정하십시오.

[assembly: AssemblyTitle("BelneLia.EDR.Modules.PropertiesViews")]
[assembly: AssemblyDescription("Exchanger Design and Rating Modules: Properties Views")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Example Engineering Software Inc.")]
[assembly: AssemblyProduct("EDR Modules - Properties Views")]
[assembly: AssemblyCopyright("Copyright © 2010")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// ComVisible을 false로 설정하면 ComVisible을 어셈블리에 있는 개별 형식에 대해 true로 설정하지 않는 방식으로 이 어셈블리의 형식이 COM 구성 요소에 표시되어 있지 않습니다.
[assembly: ComVisible(false)]

//이 프로젝트가 COM에 노출되는 경우 다음 GUID는 typelib의 ID에 대한 GUID를 갖습니다.
[assembly: Guid("9d371ad6-9228-4bd4-9dc7-939e86279bcc")]

// 어셈블리의 버전 정보는 아래 네 가지 값으로 구성됩니다.
//
//      주 버전
//      부 버전
//      빌드 번호
//      수정 버전
//
// 모든 값을 지정하거나 아래와 같이 '*'를 사용하여 빌드 번호 및 수정 버전이
// 자동으로 지정되도록 할 수 있습니다.
[assembly: AssemblyVersion("38.0.0.380")]
[assembly: AssemblyFileVersion("38.0.0.380")]

[assembly: ThemeInfo(
    ResourceDictionaryLocation.None, //테마별 리소스 딕셔너리가 있는 위치(페이지 또는 응용 프로그램 리소스 딕셔너리에 리소스를 찾을 수 없는 경우에 사용됨)
    ResourceDictionaryLocation.SourceAssembly //일반 리소스 딕셔너리가 있는 위치(페이지 응용 프로그램 또는 테마별 리소스 딕셔너리에 리소스를 찾을 수 없는 경우에 사용됨)
)]
