/*
 * Plain holder that carries a model library display name and a model type name alongside the
 * ScreenSubject base.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.ModelLibrary
{
    public class ModelTypeUserConfigurationScreenSubject : ScreenSubject
    {
        public string ModelLibraryDisplayName { get; set; }
        public string ModelTypeName { get; set; }
    }
}
