/*
 * Defines a data window for CompaniesViewModel that opens in close mode and loads its XAML layout.
 */
namespace Catel.Articles._03___MVVM.Examples.UserControlWithParameter
{
    using System.Windows;

    using Catel.Articles.Base;
    using Catel.Windows;

    public partial class CompaniesWindow : DataWindow<CompaniesViewModel>
    {
        public CompaniesWindow() 
            : base(DataWindowMode.Close)
        {
            // Builds the controls declared in the matching XAML for this partial class.
            InitializeComponent();
        }
    }
}
