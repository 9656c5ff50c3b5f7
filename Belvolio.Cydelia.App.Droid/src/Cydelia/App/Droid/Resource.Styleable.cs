// Declarations of the styleable arrays that Resource.StyleableValues.Designer.cs fills and Resource.Designer.cs
// hands to the libraries. aapt would make them from the libraries' attributes, which aren't here.
#pragma warning disable 1591

namespace Belvolio.Cydelia.App.Droid
{
	public partial class Resource
	{
		public partial class Styleable
		{
			/// <summary>
			/// Each name here is its own public static int[] field. No field has an initializer, so
			/// each one holds null until some code assigns it. A read before that returns null, not
			/// an empty array.
			/// </summary>
			public static int[] ActionBar, ActionBarLayout, ActionMenuItemView, ActionMode;
			public static int[] ActivityChooserView, AlertDialog, AppBarLayout, AppBarLayoutStates;
			public static int[] AppBarLayout_Layout, AppCompatImageView, AppCompatSeekBar;
			public static int[] AppCompatTextHelper, AppCompatTextView, AppCompatTheme;
			public static int[] AspectRatioFrameLayout, BottomNavigationView, BottomSheetBehavior_Layout;
			public static int[] ButtonBarLayout, CardView, CollapsingToolbarLayout;
			public static int[] CollapsingToolbarLayout_Layout, ColorStateListItem, CompoundButton;
			public static int[] CoordinatorLayout, CoordinatorLayout_Layout, DefaultTimeBar, DesignTheme;
			/// <summary>
			/// Being plain static fields rather than readonly ones, they can be assigned more than
			/// once, and a reader sees whichever array was stored last.
			/// </summary>
			public static int[] DrawerArrowToggle, FloatingActionButton, FloatingActionButton_Behavior_Layout;
			public static int[] FontFamily, FontFamilyFont, ForegroundLinearLayout, LinearLayoutCompat;
			public static int[] LinearLayoutCompat_Layout, ListPopupWindow, LoadingImageView;
			public static int[] MediaRouteButton, MenuGroup, MenuItem, MenuView, NavigationView;
			public static int[] PlayerControlView, PlayerView, PopupWindow, PopupWindowBackgroundState;
			public static int[] RecycleListView, RecyclerView, ScrimInsetsFrameLayout;
			public static int[] ScrollingViewBehavior_Layout, SearchView, SignInButton, SnackbarLayout;
			public static int[] Spinner, SwitchCompat, TabItem, TabLayout, TextAppearance, TextInputLayout;
			public static int[] Toolbar, View, ViewBackgroundHelper, ViewStubCompat, com_facebook_like_view;
			/// <summary>
			/// A field name is the only link to its data, so renaming one breaks every reference
			/// that uses the old name, underscores and lower-case prefixes included.
			/// </summary>
			public static int[] com_facebook_login_view, com_facebook_profile_picture_view, ActionMenuView;
		}
	}
}
