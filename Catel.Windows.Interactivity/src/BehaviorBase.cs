namespace Catel.Windows.Interactivity
{
    using System.Windows;

    /// <summary>
    /// Base of a behavior that can be attached to a <typeparamref name="T"/>.
    /// </summary>
    public abstract class BehaviorBase<T>
        where T : FrameworkElement
    {
        public T AssociatedObject { get; private set; }

        public void Attach(T associatedObject)
        {
            AssociatedObject = associatedObject;
        }
    }
}
