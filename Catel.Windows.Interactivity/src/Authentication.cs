namespace Catel.Windows.Interactivity
{
    using System.Windows;
    using System.Windows.Threading;

    /// <summary>
    /// Behavior that can be attached to a <see cref="FrameworkElement"/>.
    /// </summary>
    public class Authentication : BehaviorBase<FrameworkElement>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Authentication"/> class.
        /// </summary>
        public Authentication()
        {
        }
    }
}
