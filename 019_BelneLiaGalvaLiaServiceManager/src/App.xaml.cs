using System.Windows;
namespace BelneLia.GalvaLia.ServiceManager 
 {
    /// <summary> 
    /// Interaction logic for App.xaml 
    /// </summary> 
    public partial class App : Application 
    {
    }   
 } 
