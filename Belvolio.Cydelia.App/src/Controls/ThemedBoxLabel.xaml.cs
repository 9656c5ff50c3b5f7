/*
 * Wraps a label in a content view and passes two bindable properties to it: PrimaryText becomes
 * the label's text, and Type sets its font size.
 */
using System;
using Belvolio.Cydelia.App.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Controls
{
	public partial class ThemedBoxLabel : ContentView
	{
		public ThemedBoxLabel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each new value is written straight into lblText, so the label shows the latest
		/// PrimaryText without any separate binding.
		/// </summary>
		public static readonly BindableProperty PrimaryTextProperty = BindablePropertyEx.Create<ThemedBoxLabel, string>(nameof(PrimaryText), propertyChanged: (tbl,ov,nv) => tbl.lblText.Text = nv);
		public string PrimaryText { get { return GetValue(PrimaryTextProperty) as string; } set { SetValue(PrimaryTextProperty, value); } }

		/// <summary>
		/// Big maps to the platform's Small named label size and any other value maps to Micro; for
		/// example, setting Type to Small gives lblText the Micro size.
		/// </summary>
		public static readonly BindableProperty TypeProperty = BindablePropertyEx.Create<ThemedBoxLabel, ThemedBoxSizes>(nameof(Type), defaultValue: ThemedBoxSizes.Big, propertyChanged: 
			(tbl, ov, nv) => tbl.lblText.FontSize = Device.GetNamedSize(nv == ThemedBoxSizes.Big ? NamedSize.Small : NamedSize.Micro, typeof(Label)));
		public ThemedBoxSizes Type { get { return (ThemedBoxSizes)GetValue(TypeProperty); } set { SetValue(TypeProperty, value); } }

		public enum ThemedBoxSizes { Small, Big }
	}
}
