/*
 * Base view model for step-by-step screens: it turns Back and Next commands into plain events,
 * which the hosting page handles to move between steps.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels {
	public class BackNextViewModel : ViewModelBase {
		public BackNextViewModel() {
			// Each command raises its event with this view model as sender, and does nothing when
			// no handler is attached.
			BackCommand = new Command(() => Back?.Invoke(this, EventArgs.Empty));
			NextCommand = new Command(() => Next?.Invoke(this, EventArgs.Empty));
		}

		public event EventHandler Back;
		public event EventHandler Next;

		public ICommand BackCommand { get; }
		public ICommand NextCommand { get; }
	}
}
