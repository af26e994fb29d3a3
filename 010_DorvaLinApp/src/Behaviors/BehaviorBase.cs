/*
 * Tracks the control a MAUI behavior is attached to and keeps the behavior's own BindingContext
 * equal to that control's. This lets bindings declared on the behavior resolve against the same
 * object as the control. Attaching copies the current context once and subscribes to
 * BindingContextChanged. Detaching unsubscribes and then clears AssociatedObject.
 */
using Microsoft.Maui.Controls;
using System;

namespace DorvaLin.App.Behaviors
{
    public class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject
        {
            get;
            private set;
        }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            this.AssociatedObject = bindable;

            if (bindable.BindingContext != null)
            {
                this.BindingContext = bindable.BindingContext;
            }

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            this.AssociatedObject = null;
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The handler is only subscribed while attached, so AssociatedObject is set whenever
            // this runs from the control's event.
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
