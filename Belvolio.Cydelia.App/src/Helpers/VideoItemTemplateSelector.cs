/*
 * Two template selectors that pick a list cell for each VideoViewModel from a fixed set of static
 * templates; anything else gets null.
 */
using Belvolio.Cydelia.App.Components;
using Belvolio.Cydelia.App.ViewModels;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Helpers
{
    public class VideoItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Static, so every selector instance returns the same four template objects.
        /// </summary>
        private static readonly DataTemplate VideoItemDataTemplate = new DataTemplate(typeof(VideoItemPlayerCell));
        private static readonly DataTemplate CompactVideoItemDataTemplate = new DataTemplate(typeof(CompactVideoItemCell));
        private static readonly DataTemplate FeaturedItemDataTemplate = new DataTemplate(typeof(FeaturedItemCell));
        private static readonly DataTemplate ChannelItemDataTemplate = new DataTemplate(typeof(ChannelItemCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Example: EnhancedView true, IsFirst and IsFeatured false, IsChannel true gives the
            // compact cell, since IsChannel is only checked when EnhancedView is false.
            return !(item is VideoViewModel vvm)
                ? null
                : vvm.EnhancedView
                    ? (vvm.IsFeatured || vvm.IsFirst ? FeaturedItemDataTemplate : CompactVideoItemDataTemplate)
                    : (vvm.IsChannel ? ChannelItemDataTemplate : VideoItemDataTemplate);
        }
    }

    public class NewsVideoItemTemplateSelector : DataTemplateSelector
    {
        private static readonly DataTemplate VideoItemPlayerDataTemplate = new DataTemplate(typeof(VideoItemPlayerCell));
        private static readonly DataTemplate VideoItemDataTemplate = new DataTemplate(typeof(VideoItemCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Only IsFirst matters here: the first item gets the player cell, the rest the plain
            // cell.
            return !(item is VideoViewModel vvm)
                ? null
                : (vvm.IsFirst ? VideoItemPlayerDataTemplate : VideoItemDataTemplate);
        }
    }
}
