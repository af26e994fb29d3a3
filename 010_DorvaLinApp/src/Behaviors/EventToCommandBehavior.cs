/*
 * Forwards a named view event to a command. On attach, reflection finds the event and binds
 * onEvent to it. onEvent passes the event arguments to Command, and detaching removes that same
 * handler.
 */
using System.Reflection;
using System.Windows.Input;

namespace DorvaLin.App.Behaviors
{
    /// <summary>
    /// Runs Command, with the event's arguments, each time the view raises the event named
    /// EventName.
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<View>
    {
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        private EventInfo _eventInfo;

        private Delegate _eventHandler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            // Throws when the view's type has no public event by that name, so EventName must be
            // set before the behavior is attached.
            _eventInfo = bindable.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"EventToCommandBehavior: no event '{EventName}' on {bindable.GetType().Name}");
            // Builds a delegate of the event's own handler type over onEvent, so events with a
            // sender and one arguments object can be bound.
            _eventHandler = GetType().GetTypeInfo().GetDeclaredMethod(nameof(onEvent)).CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(bindable, _eventHandler);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            _eventInfo?.RemoveEventHandler(bindable, _eventHandler);
            base.OnDetachingFrom(bindable);
        }

        private void onEvent(object sender, object eventArgs)
        {
            // Nothing runs when Command is unset or CanExecute refuses the arguments.
            if (Command?.CanExecute(eventArgs) == true)
            {
                Command.Execute(eventArgs);
            }
        }
    }
}
