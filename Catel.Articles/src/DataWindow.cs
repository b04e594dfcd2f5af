namespace Catel.Windows
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Buttons of a data window.
    /// </summary>
    public enum DataWindowMode
    {
        Close
    }

    /// <summary>
    /// Window that creates its view model as DataContext and shows its content above its buttons.
    /// </summary>
    public class DataWindow<TViewModel> : Window
        where TViewModel : new()
    {
        public DataWindow(DataWindowMode mode)
        {
            DataContext = new TViewModel();
        }

        protected override void OnInitialized(EventArgs e)
        {
            var content = Content;
            var button = new Button { Content = "Close" };
            button.Click += (sender, args) => Close();
            Content = null;
            Content = new StackPanel { Children = { new ContentControl { Content = content }, button } };
            base.OnInitialized(e);
        }
    }
}
