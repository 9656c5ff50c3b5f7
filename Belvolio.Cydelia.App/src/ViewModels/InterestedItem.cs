/*
 * Turns tag and channel DTOs into selectable items and collects them into a dictionary keyed by
 * name. Both kinds go through one shared builder. A missing DTO ID becomes -1, and only channels
 * carry a Source image URL. IsSelected is the only member callers can change.
 */
using Belvolio.Cydelia.Sdk.Models;
using System.Linq;
using System.Collections.Generic;

namespace Belvolio.Cydelia.App.ViewModels
{
    public class InterestsList : Dictionary<string, InterestedItem> { }

    public class InterestedItem
    {
        public static InterestedItem FromTag(TagDto tag) => new InterestedItem { ID = tag.TagId ?? -1, Name = tag.Name };

        public static InterestsList FromTags(IList<TagDto> tags) => FromInterests(tags.Select(tag => FromTag(tag)));

        public static InterestedItem FromChannel(ChannelDto channel) => new InterestedItem { ID = channel.ChannelId ?? -1, Name = channel.Name, Source = channel.BackgroundImageUrl };

        public static InterestsList FromChannels(IList<ChannelDto> cl) => FromInterests(cl.Select(ch => FromChannel(ch)));

        private static InterestsList FromInterests(IEnumerable<InterestedItem> interests)
        {
            // Dictionary.Add throws on a repeated or null name, so two DTOs that share a name make
            // the whole conversion fail.
            return interests.Aggregate(new InterestsList(), (d, i) => { d.Add(i.Name, i); return d; });
        }

        public long ID { get; private set; }
        
        public string Name { get; private set; }

        public string Source { get; private set; }

        public bool IsSelected { get; set; }
    }
}
