/*
 * Shows a video's metadata bound to a VideoDetailsViewModel; when the model reports a Tags change,
 * it adds a toggle button per tag to a wrapping panel and writes each toggle back to that tag's
 * IsSelected.
 */
using System;
using Xamarin.Forms;
using System.ComponentModel;
using Belvolio.Cydelia.App.ViewModels;
namespace Belvolio.Cydelia.App.Components
{
		public partial class MetaView : ContentView
		{
			public MetaView(VideoDetailsViewModel model)
			{
				InitializeComponent();
				BindingContext = model;
				// Subscribing before GetMetadata lets a Tags change raised during that call be
				// handled.
				ViewModel.PropertyChanged += ViewModel_PropertyChanged;
				ViewModel.GetMetadata();
			}
	
			void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
				if(e.PropertyName == "Tags" && ViewModel.Tags!=null)
				{
					foreach(var kvp in ViewModel.Tags)
					{
						var tag = new Belvolio.Cydelia.App.Controls.TagButton(){ Text = kvp.Key.ToUpper(),IsToggled = kvp.Value.IsSelected};
						pnlTags.Children.Add(tag);
						tag.Toggled += (s, t) => {
							// The key is looked up when the button is toggled, so this writes into
							// whatever Tags holds then.
							ViewModel.Tags [kvp.Key].IsSelected = t;
					};
					}
				}
			}
	
			public Belvolio.Cydelia.App.Controls.WrapLayout TagsPanel
			{
				get
				{
					return pnlTags;
				}
			}
	
			VideoDetailsViewModel ViewModel
			{
				get
				{
					// Returns null if BindingContext is not a VideoDetailsViewModel.
					return BindingContext as VideoDetailsViewModel;
				}
			}
		}
}
