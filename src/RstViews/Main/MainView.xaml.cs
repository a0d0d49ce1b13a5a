/*
 * WPF window code-behind; the constructor loads its XAML-defined content.
 */
using System.Windows;

namespace RstViews.Main
{
    public partial class MainView : Window
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}
