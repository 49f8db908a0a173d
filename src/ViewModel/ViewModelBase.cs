/*
 * Base for view models, carrying a display name only subclasses may set.
 */
namespace CoTime.ViewModel
{
    public abstract class ViewModelBase
    {
        public string DisplayName { get; protected set; }
    }
}
