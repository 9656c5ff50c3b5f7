/*
 * Maps three SDK DTO shapes onto one VideoViewModel, so content items, feed items and channels can
 * share the same list view model. FromDto checks the runtime type and dispatches to a per-type
 * mapper, which copies fields and fills in missing nullable values. Missing ids become -1, missing
 * counts 0, missing flags false, and a missing live start time DateTime.MinValue. Index and
 * enhancedView are passed through unchanged to every mapper.
 */
using Belvolio.Cydelia.App.ViewModels;
using Belvolio.Cydelia.Sdk.Models;
using System;

namespace Belvolio.Cydelia.App.Helpers
{
    public static class VideoViewModelFactory
    {
        private static Type sContentDtoType = typeof (ContentDto);

        /// <summary>
        /// T is unconstrained, so dispatch relies on `as` checks in order. A null dto fails every
        /// check and ends in the ArgumentException.
        /// </summary>
        public static VideoViewModel FromDto<T>(T dto, int index = 0, bool enhancedView = false)
        {
            var contentDto = dto as ContentDto;
            if (contentDto != null)
            {
                return FromContentDto(contentDto, index, enhancedView);
            }

            var feedItem = dto as FeedItemDto;
            if (feedItem != null)
            {
                return FromFeedItemDto(feedItem, index, enhancedView);
            }

            var channel = dto as ChannelDto;
            if (channel != null)
            {
                return FromChannelDto(channel, index, enhancedView);
            }

            throw new ArgumentException("DTO must be ContentDto, FeedItemDto or ChannelDto");
        }

        /// <summary>
        /// FollowerCount is fixed at -1 here, while the other mappers default it to 0. The channel
        /// thumbnail is derived from the name, so "My Channel" becomes "my_channel_thumb.jpg". A
        /// null ChannelName throws NullReferenceException.
        /// </summary>
        private static VideoViewModel FromContentDto(ContentDto dto, int index, bool enhancedView)
        {
            return new VideoViewModel
            {
                ListIndex = index,
                EnhancedView = enhancedView,
                IsChannel = false,
                ChannelID = dto.ChannelId ?? -1,
                FollowerCount = -1,
                IsFollowing = dto.IsFollowing ?? false,
                ChannelName = dto.ChannelName,
                ChannelDescription = dto.ChannelDescription,
                ChannelThumbnail = dto.ChannelName.ToLower().Replace(" ", "_") + "_thumb.jpg",
                VideoID = dto.ContentId ?? -1,
                PublisherName = dto.PublisherName,
                PublisherThumbnailUrl = dto.PublisherThumbnailUrl,
                Title = dto.ContentName,
                Question = dto.ConversationStarter,
                Likes = dto.Likes ?? 0,
                Dislikes = dto.Dislikes ?? 0,
                HasLiked = dto.HasLiked ?? false,
                HasDisliked = dto.HasDisliked ?? false,
                ThumbnailUrl = dto.ThumbnailUrl,
                PosterUrl = dto.PosterUrl,
                DatePublished = dto.DateAdded,
                Tags = dto.Tags,
                IsFeatured = dto.IsFeatured ?? false,
                IsLive = dto.IsLive ?? false,
                IsOnAir = dto.OnAir ?? false,
                ScheduledLiveStart = dto.LiveStartDate ?? DateTime.MinValue,
                IsInitialising = false
            };
        }


        private static VideoViewModel FromFeedItemDto(FeedItemDto dto, int index, bool enhancedView)
        {
            // Matching is case-insensitive on the suffix, so both "Channel" and "featuredchannel"
            // count as channels. A null ItemType throws.
            var isChannel = dto.ItemType.ToLower().EndsWith("channel");
            return new VideoViewModel
            {
                ListIndex = index,
                EnhancedView = enhancedView,
                IsChannel = isChannel,
                ChannelID = dto.ChannelId ?? -1,
                FollowerCount = dto.FollowerCount ?? 0,
                IsFollowing = dto.IsFollowing ?? false,
                ChannelName = dto.ChannelName,
                ChannelDescription = dto.ChannelDescription,
                ChannelThumbnail = dto.ChannelName.ToLower().Replace(" ", "_") + "_thumb.jpg",
                VideoID = !isChannel ? dto.ItemId ?? -1 : -1,
                PublisherName = dto.PublisherName,
                PublisherThumbnailUrl = dto.PublisherThumbnail,
                Title = dto.VideoName,
                Question = dto.ConversationStarter,
                Likes = dto.Likes ?? 0,
                Dislikes = dto.Dislikes ?? 0,
                HasLiked = dto.HasLiked ?? false,
                HasDisliked = dto.HasDisliked ?? false,
                ThumbnailUrl = dto.VideoThumbnailUrl,
                PosterUrl = dto.PosterImageUrl,
                DatePublished = dto.VideoCreatedOn,
                Tags = dto.Tags,
                IsFeatured = dto.IsFeatured ?? false,
                IsLive = dto.IsLive ?? false,
                IsOnAir = dto.OnAir ?? false,
                ScheduledLiveStart = dto.LiveStartDateTime ?? DateTime.MinValue,
                IsInitialising = false
            };
        }

        /// <summary>
        /// Only channel fields are filled. The video fields and IsFollowing keep VideoViewModel's
        /// defaults. Unlike the other mappers, the thumbnail is the background image URL rather
        /// than a derived file name.
        /// </summary>
        private static VideoViewModel FromChannelDto(ChannelDto dto, int index, bool enhancedView)
        {
            return new VideoViewModel
            {
                ListIndex = index,
                EnhancedView = enhancedView,
                IsChannel = true,
                ChannelID = dto.ChannelId ?? -1,
                FollowerCount = dto.FollowerCount ?? 0,
                ChannelName = dto.Name,
                ChannelDescription = dto.Description,
                ChannelThumbnail = dto.BackgroundImageUrl,
                IsInitialising = false
            };
        }

    }



}
