/*
 * A ListView that asks for more data when its last item scrolls into view, by comparing each
 * appearing item with the list's final element and then running LoadMoreItemsCommand.
 */
using System.Windows.Input;
using Belvolio.Cydelia.App.Helpers;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
    public class PagingListView : ListView
    {
        public static readonly BindableProperty LoadMoreItemsCommandProperty = BindablePropertyEx.Create<PagingListView, ICommand>(nameof(LoadMoreItemsCommand));

        public PagingListView()
            : this(ListViewCachingStrategy.RetainElement)
        {
        }

        public PagingListView(ListViewCachingStrategy strategy)
            : base(strategy)
        {
            ItemAppearing += PagingListView_ItemAppearing;
        }

        private void PagingListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Paging only works when ItemsSource implements IList; any other source, including
            // null, is ignored.
            if (!(ItemsSource is System.Collections.IList items))
            {
                return;
            }

            // Reference comparison: with 20 items, only the item at index 19 triggers the command.
            if (e.Item == items[items.Count - 1])
            {
                // A null command or a false CanExecute skips the load.
                if (LoadMoreItemsCommand?.CanExecute(null) == true)
                {
                    LoadMoreItemsCommand.Execute(null);
                }
            }
        }

        public ICommand LoadMoreItemsCommand
        {
            get => (ICommand)GetValue(LoadMoreItemsCommandProperty);
            set => SetValue(LoadMoreItemsCommandProperty, value);
        }

        public delegate void ItemsLoadedDelegate(int newCount);
    }
}
