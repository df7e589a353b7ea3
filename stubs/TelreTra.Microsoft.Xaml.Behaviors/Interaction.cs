// Stand-in for the maker's copy of the XAML behaviors library (TelreTra.Microsoft.Xaml.Behaviors):
// triggers attached to an element run their actions when the named event fires on it.
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "TelreTra.Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "TelreTra.Microsoft.Xaml.Behaviors.Media")]

namespace TelreTra.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        // Registered under another name than Triggers, so XAML gets the collection through
        // GetTriggers and adds to it. Held as a value of the element, the collection and its
        // triggers and actions take the element's DataContext for their bindings.
        private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject element)
        {
            var triggers = (TriggerCollection)element.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection(element);
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class TriggerCollection : FreezableCollection<TriggerBase>
    {
        internal TriggerCollection(DependencyObject element)
        {
            ((INotifyCollectionChanged)this).CollectionChanged += (sender, e) =>
            {
                foreach (TriggerBase trigger in e.NewItems ?? new TriggerBase[0])
                    trigger.Attach(element);
            };
        }

        protected override Freezable CreateInstanceCore() => new TriggerCollection(null);
    }

    public class TriggerActionCollection : FreezableCollection<TriggerAction>
    {
        protected override Freezable CreateInstanceCore() => new TriggerActionCollection();
    }

    [ContentProperty("Actions")]
    public abstract class TriggerBase : Animatable
    {
        private static readonly DependencyProperty ActionsProperty = DependencyProperty.Register(
            "ShadowActions", typeof(TriggerActionCollection), typeof(TriggerBase));

        protected TriggerBase()
        {
            SetValue(ActionsProperty, new TriggerActionCollection());
        }

        public TriggerActionCollection Actions => (TriggerActionCollection)GetValue(ActionsProperty);

        protected DependencyObject AssociatedObject { get; private set; }

        internal void Attach(DependencyObject element)
        {
            AssociatedObject = element;
            OnAttached();
        }

        protected abstract void OnAttached();

        protected void InvokeActions(object parameter)
        {
            foreach (var action in Actions)
                action.Run(parameter);
        }
    }

    public class EventTrigger : TriggerBase
    {
        private string _eventName;

        /// <summary>
        /// The event is hooked once both the element and the name are known, in either order.
        /// </summary>
        public string EventName
        {
            get => _eventName;
            set
            {
                _eventName = value;
                OnAttached();
            }
        }

        protected override void OnAttached()
        {
            var eventInfo = EventName == null ? null : AssociatedObject?.GetType().GetEvent(EventName);
            if (eventInfo == null)
                return;
            var handler = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);
            eventInfo.AddEventHandler(AssociatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
        }

        private void OnEvent(object sender, EventArgs e) => InvokeActions(e);

        protected override Freezable CreateInstanceCore() => new EventTrigger();
    }

    public abstract class TriggerAction : Animatable
    {
        internal void Run(object parameter) => Invoke(parameter);

        protected abstract void Invoke(object parameter);
    }
}
