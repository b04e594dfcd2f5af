namespace Catel.Articles._03___MVVM.Examples.UserControlWithParameter
{
    /// <summary>
    /// View model of the <see cref="CompaniesWindow"/>.
    /// </summary>
    public class CompaniesViewModel
    {
    }
}
