/*
 * Fills ColorGrid with one black-outlined rectangle for each named brush found by reflection on
 * Brushes, with its hex color as the tooltip. Clicking a rectangle copies that tooltip text to the
 * clipboard.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        #region Constructor

        public Window1()
        {
            InitializeComponent();

            // Clearing first leaves only the generated rectangles in the grid, dropping any
            // children declared in markup.
            ColorGrid.Children.Clear();

            // Iterate over all the brushes in the Brushes class.
            System.Reflection.PropertyInfo[] properties = typeof(Brushes).GetProperties();

            foreach (System.Reflection.PropertyInfo info in properties)
            {
                // Use Convert From String to create the Brush
                BrushConverter converter = new BrushConverter();
                Brush brush = converter.ConvertFromString(info.Name) as Brush;
                // Brush.ToString() yields "#AARRGGBB"; Substring(3) drops the '#' and the alpha
                // byte, so "#FFFF0000" becomes "#FF0000".
                string color = String.Format("#{0}", brush.ToString().Substring(3));

                //Create Rectangle
                System.Windows.Shapes.Rectangle rectangle = new System.Windows.Shapes.Rectangle();
                rectangle.Fill = brush;
                // The tooltip also stores the hex string that rectangle_MouseDown reads back.
                rectangle.ToolTip = color;
                rectangle.Stroke = Brushes.Black;
                rectangle.MouseDown += new System.Windows.Input.MouseButtonEventHandler(rectangle_MouseDown);
                ColorGrid.Children.Add(rectangle);
            }
        }

        #endregion Constructor

        #region Events

        void rectangle_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Shapes.Rectangle rectangle = (System.Windows.Shapes.Rectangle)sender;
            // This handler is attached only to rectangles created in the constructor, so the cast
            // holds.
            Clipboard.SetData(DataFormats.Text, rectangle.ToolTip.ToString());
        }

        #endregion Events
    }
}
