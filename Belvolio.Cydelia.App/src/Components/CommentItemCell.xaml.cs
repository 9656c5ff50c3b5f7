/*
 * Slides a comment cell aside to reveal an options panel, and collapses it again when the comment
 * is tapped, blocked or reported. Showing closes whichever cell the enclosing CommentsListView
 * records in OpenOptions, runs three 250 ms animations together, then records this cell; hiding
 * reverses the animations and clears that record.
 */
using System;
using System.Threading.Tasks;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.ViewModels;

using ImageCircle.Forms.Plugin.Abstractions;

using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Components
{
    public partial class CommentItemCell : ViewCell
    {
        public CommentItemCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();            
            // Only a VideoComment context subscribes; any other context, including null, attaches
            // nothing.
            var comment = BindingContext as VideoComment;
            if (comment != null)
            {
                
                comment.Blocked += Comment_Blocked;
                comment.Reported += Comment_Reported;
            }
        }

        private void Comment_Reported(object sender, EventArgs e)
        {
            HideOptions();
        }

        private void Comment_Blocked(object sender, EventArgs e)
        {
            HideOptions();
        }

        private void pnlCommentOptions_Tapped(object sender, EventArgs e)
        {
            // The options area toggles the panel, whereas tapping the comment body can only close
            // it.
            if (pnlCommentOptions.IsVisible)
            {
                HideOptions();
            }
            else
            {
                ShowOptions();
            }
        }

        private void pnlCommentItem_Tapped(object sender, EventArgs e)
        {
            if (pnlCommentOptions.IsVisible)
            {
                HideOptions();
            }
        }

        private async void ShowOptions()
        {
            // The panel's requested width sets both the slide distance and the target width of
            // column 2; for a width of 80 the item moves 80 left while the column grows from 0 to
            // 80.
            var w = pnlCommentOptions.WidthRequest;
            
            // Without a CommentsListView ancestor, no other cell is closed and nothing is
            // recorded.
            var parent = this.FindAncestor<CommentsListView>();
            parent?.OpenOptions?.HideOptions();

            // The panel is made visible first so its fade-in can be seen.
            pnlCommentOptions.IsVisible = true;

            await Task.WhenAll(
                pnlCommentItem.LeftMarginTo(-w, 250),
                pnlCommentItem.DoubleAnimation("CellGrow", 0, w, (pci, value) => pci.ColumnDefinitions[2].Width = value, 250),
                pnlCommentOptions.FadeTo(1, 250)
                );

            if (parent != null)
            {
                parent.OpenOptions = this;
            }            
        }

        private async void HideOptions()
        {
            var w = pnlCommentOptions.WidthRequest;
            await Task.WhenAll(
                pnlCommentItem.LeftMarginTo(0, 250),
                pnlCommentItem.DoubleAnimation("CellShrink", w, 0, (pci, value) => pci.ColumnDefinitions[2].Width = value, 250),
                pnlCommentOptions.FadeTo(0, 250)
                );

            // Visibility is turned off only after the fade-out ends, so the animation plays.
            pnlCommentOptions.IsVisible = false;

            var parent = this.FindAncestor<CommentsListView>();
            if (parent != null)
            {
                parent.OpenOptions = null;
            }    
        }
    }
}
