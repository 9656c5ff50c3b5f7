/*
 * Turns one comment record into a bindable item and keeps its vote state. Liked and Disliked are
 * the toggles a view writes. HasLiked and HasDisliked hold the confirmed state, and each confirmed
 * setter also sets its toggle, so loading an existing vote never sends one. Switching a toggle on
 * while its confirmed flag is false runs Vote, which either confirms and bumps the count or resets
 * both toggles from the confirmed flags. Block raises Blocked with no API call; Report calls the
 * API and raises Reported on success.
 */
using System;
using System.Windows.Input;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.Sdk.Models;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels
{
    /// <summary>
    /// One comment in a video's comment list, with its votes and the report option.
    /// </summary>
    public class VideoComment : ViewModelBase
    {
        /// <summary>
        /// Null counts become 0 and null vote flags become false. A record with HasLiked true also
        /// sets Liked through HasLiked's setter, but because HasLiked is already true no vote is
        /// sent.
        /// </summary>
        public static VideoComment FromModel(CommentDto dto)
        {
            return new VideoComment
            {
                CommentID = dto.CommentId ?? 0,
                Author = dto.Username,
                Text = dto.CommentBody,
                UserThumbUrl = dto.UserThumbUrl,
                Date = dto.CommentDate,
                Likes = dto.Likes ?? 0,
                Dislikes = dto.Dislikes ?? 0,
                HasLiked = dto.HasLiked == true,
                HasDisliked = dto.HasDisliked == true,
            };
        }

        public event EventHandler Blocked;
        public event EventHandler Reported;

        public long CommentID { get; private set; }
        public string Author { get; private set; }
        public string Text { get; private set; }
        public string UserThumbUrl { get; private set; }
        public DateTime? Date { get; private set; }

        public string UserProfilePicture => Util.FixProfileUrl(UserThumbUrl);
        public string AuthorAndDate => $"{Author} - {TimeSpanFormatter.FormatTimeSpan(Date)}";
        public string AuthorAndComment => $"{Author}: {Text}";

        public int Likes
        {
            get { return Get<int>(); }
            set { Set(value); }
        }

        public int Dislikes
        {
            get { return Get<int>(); }
            set { Set(value); }
        }

        public bool HasLiked
        {
            get { return Get<bool>(); }
            // Acts only on a real change: the toggle follows, and CanVote is announced because it
            // is computed and has no stored value of its own.
            set { if (Set(value)) { Liked = value; OnPropertyChanged(nameof(CanVote)); } }
        }

        public bool HasDisliked
        {
            get { return Get<bool>(); }
            set { if (Set(value)) { Disliked = value; OnPropertyChanged(nameof(CanVote)); } }
        }

        /// <summary>A vote is given once; the server's state comes in through HasLiked.</summary>
        public bool Liked
        {
            get { return Get<bool>(); }
            // A vote goes out only when the toggle turns on with no confirmed like; turning it off
            // never calls the API.
            set { if (Set(value) && value && !HasLiked) { Vote(true); } }
        }

        public bool Disliked
        {
            get { return Get<bool>(); }
            set { if (Set(value) && value && !HasDisliked) { Vote(false); } }
        }

        /// <summary>
        /// False once either vote is confirmed.
        /// </summary>
        public bool CanVote => !HasLiked && !HasDisliked;

        /// <summary>
        /// Each read builds a new Command, which only raises Blocked.
        /// </summary>
        public ICommand BlockCommand => new Command(() => Blocked?.Invoke(this, EventArgs.Empty));

        public ICommand ReportCommand => new Command(Report);

        private async void Vote(bool up)
        {
            // Guests never reach the API: both toggles go back to false, which starts no vote, and
            // registration is shown instead.
            if (Globals.IsGuestUser)
            {
                Liked = Disliked = false;
                await App.Current.NavigationService.NavigateTo(new RegisterAccountPage());
                return;
            }
            try
            {
                // The using block is left before catch runs, so IsBusy is already false when the
                // failure alert shows.
                using (new Busy(this, useSnowBall: false))
                {
                    if (up)
                    {
                        await ApiService.UpvoteComment(CommentID);
                        // Setting HasLiked also sets Liked, which is already true, so no second
                        // vote is sent; then the count rises, for example from 4 to 5.
                        HasLiked = true;
                        ++Likes;
                    }
                    else
                    {
                        await ApiService.DownvoteComment(CommentID);
                        HasDisliked = true;
                        ++Dislikes;
                    }
                }
            }
            catch (Exception)
            {
                // Puts the toggles back to the confirmed flags, so a failed like turns Liked back
                // to false; setting false never starts a vote.
                Liked = HasLiked;
                Disliked = HasDisliked;
                await App.Current.MainPage.DisplayAlert("Comment Vote", "Unable to vote on the comment; please try later", "OK");
            }
        }

        private async void Report()
        {
            try
            {
                await ApiService.ReportComment(CommentID);
                // Raised only after the API call succeeds; on failure only the alert appears.
                Reported?.Invoke(this, EventArgs.Empty);
                await App.Current.MainPage.DisplayAlert("Report Comment", "Thank you, the comment has been reported", "OK");
            }
            catch (Exception)
            {
                await App.Current.MainPage.DisplayAlert("Report Comment", "Unable to report the comment; please try later", "OK");
            }
        }
    }
}
