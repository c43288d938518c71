// Stand-in for the ScottPlot.WPF 4 package, which NuGet here does not serve: the WpfPlot control
// with only the members MainWindow calls, handing the plotting on to ScottPlot 5.
using System.IO;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ScottPlot
{
    /// <summary>
    /// A WPF control that shows its plot as a picture drawn by ScottPlot 5.
    /// </summary>
    public class WpfPlot : UserControl
    {
        public Plot Plot { get; } = new Plot();

        /// <summary>
        /// Draws the plot at the control's current size and shows the picture in the control.
        /// </summary>
        public void Refresh()
        {
            byte[] png = Plot.GetImageBytes((int)ActualWidth, (int)ActualHeight, ImageFormat.Png);
            BitmapImage picture = new BitmapImage();
            picture.BeginInit();
            picture.CacheOption = BitmapCacheOption.OnLoad;
            picture.StreamSource = new MemoryStream(png);
            picture.EndInit();
            Content = new System.Windows.Controls.Image { Source = picture };
        }
    }

    /// <summary>
    /// The ScottPlot 4 way of adding a plottable, on a ScottPlot 5 plot.
    /// </summary>
    public static class PlotExtensions
    {
        public static Plottables.Scatter AddScatter(this Plot plot, double[] xs, double[] ys)
        {
            return plot.Add.Scatter(xs, ys);
        }
    }
}
