/*
 * An image button that inverts a two-way bindable boolean on each click and switches its Style to
 * match that boolean. Any change to IsToggled, from a click or a binding, goes through OnToggled,
 * which applies the matching style and raises Toggled.
 */
using Belvolio.Cydelia.App.Helpers;

using System;

using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
	internal class ToggleButton : ImageButton
	{
		public ToggleButton()
		{
			// The click only sets IsToggled, so styling and the Toggled event come from the
			// property-changed callback.
			this.Clicked += (s, e) => IsToggled = !IsToggled;
		}

		/// <summary>
		/// Two-way by default so that a click pushes the new state back to a bound source.
		/// </summary>
		public static readonly BindableProperty IsToggledProperty = BindablePropertyEx.Create<ToggleButton, bool>("IsToggled", false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bo, ov, nv) => { bo.OnToggled(nv); });
		public bool IsToggled
		{
			get { return (bool)GetValue(IsToggledProperty); }
			set { SetValue(IsToggledProperty, value); }
		}

		public event EventHandler<bool> Toggled;

		public static readonly BindableProperty ToggledStyleProperty = BindablePropertyEx.Create<ToggleButton, Style>("ToggledStyle", null, defaultBindingMode: BindingMode.OneWay, propertyChanged: (bo, ov, nv) => { StyleChanged(bo, nv, true); });
		public Style ToggledStyle
		{
			get { return (Style)GetValue(ToggledStyleProperty); }
			set { SetValue(ToggledStyleProperty, value); }
		}

		public static readonly BindableProperty UntoggledStyleProperty = BindablePropertyEx.Create<ToggleButton, Style>("UntoggledStyle", null, defaultBindingMode: BindingMode.OneWay, propertyChanged: (bo, ov, nv) => { StyleChanged(bo, nv, false); });
		public Style UntoggledStyle
		{
			get { return (Style)GetValue(UntoggledStyleProperty); }
			set { SetValue(UntoggledStyleProperty, value); }
		}

		private static void StyleChanged(ToggleButton tb, Style style, bool isToggledStyle)
		{
			if (tb != null && style != null)
			{ 
				// Applies the style only when it matches the current state. For example, setting
				// ToggledStyle while untoggled stores it without touching Style until the next
				// toggle.
				if ((isToggledStyle && tb.IsToggled) || (!isToggledStyle && !tb.IsToggled))
				{ 
					tb.Style = style;
				}
			}
		}
		
		protected virtual void OnToggled(bool toggled)
		{
			// A null style for the new state leaves the current Style unchanged instead of
			// clearing it.
			if ((toggled && ToggledStyle != null) || (!toggled && UntoggledStyle != null))
			{
				this.Style = toggled
					? ToggledStyle
					: UntoggledStyle;
			}

			// Copying the handler to a local first means an unsubscribe between the null check and
			// the call cannot cause a null invocation.
			var toggledHandler = Toggled;
			if (toggledHandler != null) toggledHandler(this, toggled);
		}
	}
}
