using System;

namespace Belvolio.Cydelia.App.ViewModels
{
    /// <summary>
    /// Marks a view model busy for the length of a using block. useSnowBall is taken as the
    /// callers pass it; both kinds set IsBusy, which the pages' indicators bind to.
    /// </summary>
    public class Busy : IDisposable
    {
        private readonly ViewModelBase mViewModel;

        public Busy(ViewModelBase viewModel, bool useSnowBall = true)
        {
            mViewModel = viewModel;
            mViewModel.IsBusy = true;
        }

        public void Dispose()
        {
            mViewModel.IsBusy = false;
        }
    }
}
