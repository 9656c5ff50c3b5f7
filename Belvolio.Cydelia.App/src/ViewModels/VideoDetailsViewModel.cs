/*
 * Backs the screen for editing a video's title, conversation starter and tags. GetMetadata copies
 * the video's title and question, then fetches the full tag list and marks the tags already on the
 * video as selected. SaveMetadata validates the edits and sends them to the API; on success it
 * writes them back into the VideoViewModel. mIsLoading blocks a second tag fetch and disables the
 * update command while one runs.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Belvolio.Cydelia.App.Services;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels
{
    public class VideoDetailsViewModel : ViewModelBase
    {
        private bool mIsLoading;
        
        public async void GetMetadata()
        {
            // These are copied before the tag check, so the editable fields are filled even when
            // the video has no tags and no fetch happens.
            Title = Video.Title;
            Question = Video.Question;
            if (Video?.Tags?.Count > 0)
            {
                if (!mIsLoading)
                {
                    mIsLoading = true;
                    try
                    {
                        using (new Busy(this, useSnowBall: false))
                        {
                            var tags = await ApiService.GetAllTags(1);
                            // Tags with no ID map to -1. FromTag maps fetched tags the same way,
                            // so -1 matches only a fetched item that also lacks an ID.
                            var vidTags = Video.Tags.Select((tag) => tag.TagId ?? -1).ToArray();
                            if ((tags?.Count ?? 0) > 0 && vidTags.Length > 0)
                            {
                                var taglist = InterestedItem.FromTags(tags);
                                // Example: video tags 3 and 7 checked against a fetched list that
                                // holds 3 but not 7 mark item 3 as selected and skip 7. If no tags
                                // come back, Tags keeps its earlier value.
                                foreach (var tagID in vidTags)
                                {
                                    var item = taglist.Values.FirstOrDefault(i => i.ID == tagID);
                                    if (item != null) { item.IsSelected = true; }
                                }
                                Tags = taglist;
                            }
                        }
                    }
                    catch (Exception e) { ErrorMessage = $"Unable to load tags: {e.Message}"; }
                    finally { mIsLoading = false; }
                }
            }
        }

        async void SaveMetadata()
        {
            ErrorMessage = null;
            // The checks run in order and only the first failure sets a message; IsError then
            // stops the save before any API call.
            if (string.IsNullOrEmpty(Title))
            {
                ErrorMessage = "Title is required";
            }
            else if (string.IsNullOrEmpty(Question))
            {
                ErrorMessage = "Conversation Starter is required";
            }
            else if (Tags == null || !Tags.Any(kvp => kvp.Value.IsSelected))
            {
                ErrorMessage = "At least one Tag is required";
            }
            if (IsError)
            {
                return;
            }

            try
            {
                using (new Busy(this, useSnowBall: false))
                {
                    // This is a deferred query, evaluated again at each use below, so every use
                    // reflects IsSelected at that moment.
                    var selected = Tags.Values.Where(t => t.IsSelected);
                    await ApiService.UpdateVideoMetadata(Video.VideoID, Title, Question, selected.Select(t => t.ID.ToString()).ToArray());
                    // The local video is updated only after both the API call and the alert
                    // complete; a failure in either leaves it unchanged and sets ErrorMessage.
                    await App.Current.MainPage.DisplayAlert("Update Metadata", "Video metadata has been updated", "OK");
                    Video.Title = Title;
                    Video.Question = Question;
                    Video.Tags = selected.Select(t => new Cydelia.Sdk.Models.TagDto { TagId = t.ID, Name = t.Name }).ToArray();
                }
            }
            catch (ApiServiceException ase)
            {
                ErrorMessage = ase.Message;
            }
            catch (Exception e)
            {
                ErrorMessage = $"Unable to update metadata: {e.Message}";
            }
        }

        /// <summary>
        /// CanExecute is false while the view model is busy or while tags are loading.
        /// </summary>
        public ICommand UpdateMetadataCommand => new Command(SaveMetadata, () => !IsBusy && !mIsLoading);
        
        public VideoViewModel Video
        {
            get { return Get<VideoViewModel>(); }
            set
            {
				// Assigning a video starts its URL and comment fetches, but only when Set reports
				// true for a non-null value.
				if (Set(value) && value != null)
				{
					value.Load();
				}
            }
        }

        public string Title
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string Question
        {
            get { return Get<string>(); }
            set { Set(value); }
        }
        
        public InterestsList Tags
        {
            get { return Get<InterestsList>(); } private set { Set(value); }
        }
        
        public string ErrorMessage
        {
            get { return Get<string>(); }
            // IsError is derived from ErrorMessage, so a change to it is announced as well.
            set { if (Set(value)) { OnPropertyChanged(nameof(IsError)); } }
        }
        
        public bool IsError => !string.IsNullOrEmpty(ErrorMessage);
    }
}
