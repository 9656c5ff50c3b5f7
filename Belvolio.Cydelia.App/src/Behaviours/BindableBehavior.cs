/*
 * Lets a Xamarin.Forms behavior take part in data binding: it stores the attached element in
 * AssociatedObject and copies that element's BindingContext into the behavior on attach and on
 * every later context change.
 */
using System;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Behaviours
{
	public class BindableBehavior<T> : Behavior<T> where T : BindableObject
	{
		public T AssociatedObject
		{
			get;
			private set;
		}

		protected override void OnAttachedTo(T visualElement)
		{
			base.OnAttachedTo(visualElement);
			AssociatedObject = visualElement;

			// A null context is skipped on attach, but later changes copy whatever the element
			// holds, null included.
			if (visualElement.BindingContext != null)
			{
				BindingContext = visualElement.BindingContext;
			}

			visualElement.BindingContextChanged += OnBindingContextChanged;
		}

		void OnBindingContextChanged(object sender, EventArgs e)
		{
			OnBindingContextChanged();
		}

		protected override void OnDetachingFrom(T view)
		{
			view.BindingContextChanged -= OnBindingContextChanged;
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			BindingContext = AssociatedObject.BindingContext;
		}
	}
}
