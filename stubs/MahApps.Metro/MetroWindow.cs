// Stand-in for the MahApps.Metro package (not served by the NuGet registry here): only the XAML
// namespace and the MetroWindow members that CorpPortal uses. The title brush is kept, not drawn.
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    /// <summary>
    /// A plain Window with the title brush property that the themes set.
    /// </summary>
    public class MetroWindow : Window
    {
        public static readonly DependencyProperty WindowTitleBrushProperty =
            DependencyProperty.Register("WindowTitleBrush", typeof(Brush), typeof(MetroWindow));

        public Brush WindowTitleBrush
        {
            get => (Brush)GetValue(WindowTitleBrushProperty);
            set => SetValue(WindowTitleBrushProperty, value);
        }
    }
}
