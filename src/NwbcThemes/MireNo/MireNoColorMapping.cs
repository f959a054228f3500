/*
 * Builds a WPF ResourceDictionary of theme resources from a caller-supplied set of named base
 * colors. Its one method, MapColors, reads each base color by string key and adds it under a
 * resource key. Most values are wrapped in a new SolidColorBrush, some are stored as a bare Color,
 * and a few are first derived through ApplyOpacity, Desaturate or Lighten. All additions run in
 * order inside one try block, so the first missing base key, null input or already-present
 * resource key ends the run, is logged, and leaves only what was added before it. The dictionary
 * is held in a field, so each call returns that same object, and a second call on one instance
 * stops at its very first Add because the key already exists.
 */
using NwbcThemes;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using com.sap.nw.nwbc.util.trace;

namespace NwbcThemes.MireNo
{
    /// <summary>
    /// Implements IThemeDataMapping with a fixed table of assignments from base color names to
    /// resource keys; the whole table sits in the one MapColors method. An instance carries state
    /// between calls in its dictionary field, so a fresh instance is needed for each independent
    /// mapping.
    /// </summary>
    public class MireNoColorMapping : IThemeDataMapping
    {
        /// <summary>
        /// Created once with the instance and never replaced or cleared. MapColors fills this
        /// object and returns it, so the caller receives this very dictionary rather than a
        /// snapshot. Because ResourceDictionary.Add throws when a key is already present, calling
        /// MapColors a second time on the same instance fails at the first key, the catch logs it,
        /// and the dictionary comes back exactly as the first call left it.
        /// </summary>
        private ResourceDictionary _resourceDictionary = new ResourceDictionary();

        /// <summary>
        /// Precondition: baseColors must hold every key read below, matched by the dictionary's
        /// default ordinal, case-sensitive string comparison. That includes the literal key
        /// "Transparent", which is looked up like any other and not taken from the platform's
        /// Colors class. A null baseColors throws on the first lookup, which the catch absorbs; on
        /// a first call this returns an empty dictionary.
        /// </summary>
        public ResourceDictionary MapColors(Dictionary<string, Color> baseColors)
        {
            // The single try covers every Add, so order decides what survives a failure. Entries
            // above the failing statement stay in the dictionary and everything below is skipped.
            // For example, if baseColors lacks "sapList_HeaderBorderColor", the seven entries from
            // the header keys through sapSystemSelectorBackgroundColor are added and the run stops
            // at sapSystemSelectorHorizontalBorderColor.
            try
            {
                // The four window header keys all read sapShellColor, but each new SolidColorBrush
                // is a separate object. Changing the Color of one brush later therefore leaves the
                // other three untouched. The brushes are not frozen here, so as WPF
                // DispatcherObjects they are bound to the thread that runs MapColors.
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor2", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapWindowHeaderBackgroundColorInactive", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor2Inactive", new SolidColorBrush(baseColors["sapShellColor"]));
                // sapWindowBackgroundColor and sapShellWindowBackgroundColor both come from
                // sapBackgroundColor. Further down, ScrollViewerBackgroundColor,
                // WorkspaceHeaderBackgroundColor, sapCanvasBackground and
                // TaskbarFontIconBitmapsBrush read the same key, so that one base color drives all
                // of these backgrounds.
                _resourceDictionary.Add("sapWindowBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapShellWindowBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapSystemSelectorBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                // This is the first lookup of "sapList_HeaderBorderColor"; the dialog button area
                // border below reads it again. A missing or misspelled key throws
                // KeyNotFoundException here, not a null result, because the plain indexer is used
                // rather than TryGetValue.
                _resourceDictionary.Add("sapSystemSelectorHorizontalBorderColor", new SolidColorBrush(baseColors["sapList_HeaderBorderColor"]));

                // sapWindowBorderColor and sapToolBarBorderColor further down both take
                // sapGroup_TitleBorderColor. Only these two entries depend on that base key, so a
                // theme that omits it breaks the mapping at this point.
                _resourceDictionary.Add("sapWindowBorderColor", new SolidColorBrush(baseColors["sapGroup_TitleBorderColor"]));
                _resourceDictionary.Add("sapAboutWindowBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                // Unlike the entries around it, this one and the inactive variant store the Color
                // value itself, boxed by ResourceDictionary.Add, and not a brush. Code that
                // fetches these keys must treat the result as a Color; casting it to Brush fails.
                // The other bare-Color keys in this method are sapTabIconGlowColor, the two tab
                // gradient colors, sapLoadingAnimationColor, the two content shadow colors,
                // FocusContrastColorDark, NewTabPageGroupBoxShadowColor and
                // sapLoadinAnimationColorWithAlpha.
                _resourceDictionary.Add("sapWindowBorderColorActive", baseColors["sapShell_InteractiveBorderColor"]);
                _resourceDictionary.Add("sapWindowBorderColorInactive", baseColors["sapShell_InteractiveBorderColor"]);

                // The window button border uses sapBaseColor, like the system selector, about
                // window, dialog button area, menu popup, pictogram and tab icon backgrounds and
                // the message bar default. All of these therefore share one value unless the theme
                // changes that key.
                _resourceDictionary.Add("sapWindowButtonBorderColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapWindowButtonDownFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));

                // The dialog button area takes its fill from sapBaseColor and its border from
                // sapList_HeaderBorderColor, the same pair used for the system selector background
                // and its horizontal border near the top.
                _resourceDictionary.Add("sapDialogButtonAreaBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapDialogButtonAreaBorderColor", new SolidColorBrush(baseColors["sapList_HeaderBorderColor"]));
                // sapLegend_NonWorkingBackground is read only here. A theme supplying every other
                // key but not this one still stops at this entry, leaving the dialog underline and
                // everything after it unset.
                _resourceDictionary.Add("sapDialogUnderlineDefault", new SolidColorBrush(baseColors["sapLegend_NonWorkingBackground"]));

                // The menu entries mix four list keys: hover background, border, text color and a
                // content foreground border. The six arrow and check icon fills, normal, hover and
                // disabled alike, all read sapList_TextColor, so these icon states look identical
                // in this mapping.
                _resourceDictionary.Add("sapMenuItemHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapMenuSeparatorColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapMenuPopupBackground", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapMenuPopupBorderColor", new SolidColorBrush(baseColors["sapContent_ForegroundBorderColor"]));
                _resourceDictionary.Add("sapCascadingMenuArrowIconFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapCascadingMenuArrowIconHoverFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapCascadingMenuArrowIconDisabledFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuCheckIconFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuCheckIconHoverFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuCheckIconDisabledFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // The menu selection border takes sapSelectedColor, the same base key used for the
                // tab icon glow and the grid splitter dragging background.
                _resourceDictionary.Add("sapMenuSelectionBorderColor", new SolidColorBrush(baseColors["sapSelectedColor"]));

                // The tab icon glow is stored as a bare Color, while the hover border just after
                // it is a brush. Lookups of the two keys return different types.
                _resourceDictionary.Add("sapTabIconGlowColor", baseColors["sapSelectedColor"]);
                _resourceDictionary.Add("sapTabIconHoverBorderColor", new SolidColorBrush(baseColors["sapBrandColor"]));

                // "Transparent" is an ordinary key of baseColors and must be supplied by the
                // caller. If it is absent, the run stops here with the 30 entries added above;
                // every later resource is missing, including those that do not use "Transparent".
                _resourceDictionary.Add("sapOverflowIconButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapOverflowIconButtonBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));

                // The new tab button mirrors the overflow button: a "Transparent" fill with a
                // sapShell_BorderColor border. The two buttons share these source keys but each
                // gets its own brush objects.
                _resourceDictionary.Add("sapNewTabIconButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapNewTabIconButtonBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));

                // sapShell_BorderColor is the most reused border source in this method. It feeds
                // the tab container lines, toolbar bottom line, status bar separator, footer
                // button and right panel header borders, the settings tab borders and
                // sapControlHoverBackgroundColor.
                _resourceDictionary.Add("sapTabsBackgroundBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapTabsOverflowGrayLineColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapTabsOverflowWhiteLineColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapTabsBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapTabsHoverBackground", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapTabSelectedTopLineColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // Both gradient color keys are bare Colors read from the same sapShellColor, so
                // the two stored values are equal.
                _resourceDictionary.Add("sapTabSelectedBackgroundGradientColor1", baseColors["sapShellColor"]);
                _resourceDictionary.Add("sapTabSelectedBackgroundGradientColor2", baseColors["sapShellColor"]);
                _resourceDictionary.Add("sapTabContainerBottomLineColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapTabSeparatorLineColor", new SolidColorBrush(baseColors["sapToolbar_SeparatorColor"]));
                // The tab loading animation gets a brush while sapLoadingAnimationColor just below
                // gets the bare Color of the same sapContent_BusyColor. Both forms are provided
                // under different keys so each consumer can look up the type it expects.
                _resourceDictionary.Add("sapTabLoadingAnimationColor", new SolidColorBrush(baseColors["sapContent_BusyColor"]));
                _resourceDictionary.Add("sapLoadingAnimationColor", baseColors["sapContent_BusyColor"]);

                _resourceDictionary.Add("sapDialogButtonAreaProgressIndicatorColor", new SolidColorBrush(baseColors["sapContent_BusyColor"]));
                // The bright and dark loading animation brushes read different sources,
                // sapBackgroundColor and sapContent_BusyColor. A theme with a missing busy color
                // stops earlier, at the tab loading animation entry.
                _resourceDictionary.Add("sapLoadingAnimationColorBright", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapLoadingAnimationColorDark", new SolidColorBrush(baseColors["sapContent_BusyColor"]));

                // The launch bar and the launch box background both read sapField_Background,
                // which also backs the input field and checkbox backgrounds, including the
                // disabled input field background.
                _resourceDictionary.Add("sapLaunchBarBackground", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapToolBarButtonDeviderColor", new SolidColorBrush(baseColors["Transparent"]));

                // Of the three toolbar bottom lines, only the first is visible through
                // sapShell_BorderColor; the second and third read "Transparent".
                _resourceDictionary.Add("sapToolbarBottomLine1Color", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapToolbarBottomLine2Color", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapToolbarBottomLine3Color", new SolidColorBrush(baseColors["Transparent"]));

                _resourceDictionary.Add("sapControlBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapControlBackground", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapControlBorderColorDisabled", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // The disabled background is derived by passing sapList_Background through
                // ApplyOpacity with 0.4f before the brush wraps it. The Dictionary indexer returns
                // the Color by value, so nothing ApplyOpacity does can alter the stored entry, and
                // the caret background next still reads the original sapList_Background.
                _resourceDictionary.Add("sapControlBackgroundDisabled", new SolidColorBrush(baseColors["sapList_Background"].ApplyOpacity(0.4f)));
                _resourceDictionary.Add("sapCaretBackgroundColor", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("sapStatusBarSeperatorColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapStatusBarSeperatorColor2", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // The status bar border reads sapButton_BorderColor, the same base used for the
                // regular button border, sapRegularBelizeButtonBorder, the icon button border and
                // the segmented button border.
                _resourceDictionary.Add("sapStatusBarBorderColor", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("sapSecondBackground", new SolidColorBrush(baseColors["sapShellColor"]));
                // The launch box border has normal, hover and active states, each read from its
                // own sapField border key, while its outline border and hit marker read
                // "Transparent".
                _resourceDictionary.Add("sapLaunchBoxBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapLaunchBoxHoverBorderColor", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                _resourceDictionary.Add("sapLaunchBoxActiveBorderColor", new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
                _resourceDictionary.Add("sapLaunchBoxMagnifierIconColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapLaunchBoxBackgroundColor", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapLaunchBoxOutlineBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapLaunchBoxHitMarkerColor", new SolidColorBrush(baseColors["Transparent"]));
                // The left panel background is the only resource here taken from
                // sapGroup_ContentBackground.
                _resourceDictionary.Add("sapLeftPanelBackground", new SolidColorBrush(baseColors["sapGroup_ContentBackground"]));

                // Hover, selected and divider colors for left panel tree items come from three
                // different list keys. The eight arrow and bullet icon keys below all read
                // sapList_TextColor, so the disabled, hover and selection icon states share one
                // color in this mapping.
                _resourceDictionary.Add("sapLeftPanelTreeItemHoverBackgroundNew", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemSelectedBackground", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemDeviderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));

                // Every add-to-favorites key and every right panel pin and refresh button key
                // except the header reads "Transparent". Each still gets a distinct brush object.
                _resourceDictionary.Add("sapAddToFavoritesButtonIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonIconColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonBackground", new SolidColorBrush(baseColors["Transparent"]));

                // The right panel header reads sapShellColor for its fill and sapShell_BorderColor
                // for its border, the same pair used by the tab selected gradient and the tab
                // container line.
                _resourceDictionary.Add("sapRightPanelHeaderBackground", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapRightPanelHeaderBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapRightPanelPinButtonIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelPinButtonIconColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelPinButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelPinButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelRefreshButtonIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelRefreshButtonIconColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelRefreshButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelRefreshButtonBackground", new SolidColorBrush(baseColors["Transparent"]));

                // The scroll bar track, disabled track, button border, regular button fill and
                // horizontal scroll bar background all read sapScrollBar_TrackColor. The button
                // hover fill instead reads sapBrandColor, shared with the tab icon hover border.
                _resourceDictionary.Add("sapScrollBarBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarDisabledBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarButtonBorderColor", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarButtonRegularBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarButtonHoverBackground", new SolidColorBrush(baseColors["sapBrandColor"]));
                _resourceDictionary.Add("sapScrollBarButtonDownBackground", new SolidColorBrush(baseColors["Transparent"]));

                // Only the thumb has separate regular and hover base keys, sapScrollBar_FaceColor
                // and sapScrollBar_Hover_FaceColor; both must exist for the run to reach the grid
                // splitter entries.
                _resourceDictionary.Add("sapScrollBarThumbBackgroundRegular", new SolidColorBrush(baseColors["sapScrollBar_FaceColor"]));
                _resourceDictionary.Add("sapScrollBarThumbBackgroundHover", new SolidColorBrush(baseColors["sapScrollBar_Hover_FaceColor"]));

                _resourceDictionary.Add("sapHorizontalScrollBarBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));

                // The three arrow icon colors, the pressed button fill and the scroll bar border
                // below all read "Transparent".
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColorHover", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColorDown", new SolidColorBrush(baseColors["Transparent"]));

                _resourceDictionary.Add("sapScrollBarBorderColor", new SolidColorBrush(baseColors["Transparent"]));

                _resourceDictionary.Add("sapGridsplitterBackgroundColor", new SolidColorBrush(baseColors["Transparent"]));
                // The grid splitter takes four different base keys: "Transparent" at rest,
                // sapShell_InteractiveBorderColor for the border, sapActiveColor on hover and
                // sapSelectedColor while dragging. sapShell_InteractiveBorderColor is also the
                // source of both bare-Color window border keys above.
                _resourceDictionary.Add("sapGridsplitterBorderColor", new SolidColorBrush(baseColors["sapShell_InteractiveBorderColor"]));
                _resourceDictionary.Add("sapGridsplitterBackgroundHoverColor", new SolidColorBrush(baseColors["sapActiveColor"]));
                _resourceDictionary.Add("sapGridsplitterBackgroundDraggingColor", new SolidColorBrush(baseColors["sapSelectedColor"]));


                // The splitter symbol has the same color whether dragging or not, both read from
                // sapContent_ContrastIconColor.
                _resourceDictionary.Add("sapGridsplitterSymbolDraggingColor", new SolidColorBrush(baseColors["sapContent_ContrastIconColor"]));
                _resourceDictionary.Add("sapGridsplitterSymbolColor", new SolidColorBrush(baseColors["sapContent_ContrastIconColor"]));
                // The system selector splitter and its overlay read sapContent_ForegroundColor and
                // sapBaseColor; these are the only system selector splitter keys here.
                _resourceDictionary.Add("sapSysSelSplitterBackgroundColor", new SolidColorBrush(baseColors["sapContent_ForegroundColor"]));
                _resourceDictionary.Add("sapSysSelGridsplitterOverlayColor", new SolidColorBrush(baseColors["sapBaseColor"]));

                // Regular button border, hover border and pressed border each read their own
                // sapButton key, while the focused and disabled borders read "Transparent".
                _resourceDictionary.Add("sapRegularBelizeButtonBorder", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColor", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorHover", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorFocused", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapButtonBorderColorPressed", new SolidColorBrush(baseColors["sapButton_Active_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapButtonBackground", new SolidColorBrush(baseColors["sapButton_Background"]));
                // The transparent button background reads sapButton_Lite_Background, and the two
                // inner border keys below read sapButton_Lite_BorderColor.
                _resourceDictionary.Add("sapTransparentButtonBackground", new SolidColorBrush(baseColors["sapButton_Lite_Background"]));
                _resourceDictionary.Add("sapButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapFooterButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapFooterButtonBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapButtonBackgroundPressed", new SolidColorBrush(baseColors["sapButton_Active_Background"]));
                _resourceDictionary.Add("sapButtonBackgroundChecked", new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
                _resourceDictionary.Add("sapButtonInnerBorderColor", new SolidColorBrush(baseColors["sapButton_Lite_BorderColor"]));
                _resourceDictionary.Add("sapButtonInnerBorderColorHover", new SolidColorBrush(baseColors["sapButton_Lite_BorderColor"]));
                // Both content shadow keys are bare Colors read from "Transparent", stored without
                // a brush around them.
                _resourceDictionary.Add("sapContentShadowColor", baseColors["Transparent"]);
                _resourceDictionary.Add("sapContentShadowColorToggled", baseColors["Transparent"]);

                // Header buttons are "Transparent" at rest and when pressed. Only hover changes
                // the fill, through sapButton_Hover_Background, and the pressed border uses
                // sapContent_ContrastTextColor.
                _resourceDictionary.Add("sapHeaderButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapHeaderButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapHeaderButtonBackgroundPressed", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapHeaderButtonBorderColorPressed", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapHeaderButtonHoverBorder", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));

                // The shell window header button reuses the header button's hover fill and hover
                // border sources, and also reads "Transparent" when pressed.
                _resourceDictionary.Add("sapShellwindowHeaderButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapShellwindowHeaderButtonBackgroundPressed", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapShellwindowHeaderButtonHoverBorder", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));

                // The default button reads six distinct sapButton_Emphasized keys for its
                // background and border in normal, hover and pressed states. Its text colors come
                // from three more Emphasized keys in the buttons group.
                _resourceDictionary.Add("sapDefaultButtonBackgroundColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Background"]));
                _resourceDictionary.Add("sapDefaultButtonHoverBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_BorderColor"]));
                _resourceDictionary.Add("sapDefaultButtonBackgroundHoverColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_Background"]));
                _resourceDictionary.Add("sapDefaultButtonPressedBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_BorderColor"]));
                _resourceDictionary.Add("sapDefaultButtonBackgroundPressedColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_Background"]));
                _resourceDictionary.Add("sapDefaultButtonBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_BorderColor"]));


                // The checkbox border, background and hover border come from field keys, and the
                // check icon from sapContent_Selected_ForegroundColor. The hover background is
                // added much later, among the trailing entries.
                _resourceDictionary.Add("sapCheckBoxIconBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapCheckBoxIconColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
                _resourceDictionary.Add("sapCheckBoxIconBackground", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapCheckBoxIconHoverBorder", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                // The disabled overlay is sapShellColor passed through ApplyOpacity with 0.4f. The
                // other 0.4f derivations here start from sapList_Background, sapField_BorderColor,
                // sapField_TextColor and sapContent_Selected_ForegroundColor.
                _resourceDictionary.Add("sapCheckBoxDisabledOverlay", new SolidColorBrush(baseColors["sapShellColor"].ApplyOpacity(0.4f)));
                _resourceDictionary.Add("sapCheckBoxReadOnlyBackground", new SolidColorBrush(baseColors["sapField_ReadOnly_Background"]));

                // Dropdown button states read button keys for hover and pressed fills but field
                // keys for the borders. The items and popup below read list keys.
                _resourceDictionary.Add("sapDropDownHoverColor", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapDropDownDownColor", new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
                _resourceDictionary.Add("sapDropDownBorderDownColor", new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
                _resourceDictionary.Add("sapDropDownBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapDropDownBorderHoverColor", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                _resourceDictionary.Add("sapDropDownItemHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapDropDownItemSelectedBackgroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapDropDownItemSelectedHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("sapDropDownPopupBackground", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("sapDropDownPopupBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapDropDownButtonTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                // The dropdown button border reads sapField_Hover_BorderColor, the same source as
                // the dropdown's own hover border, not sapField_BorderColor.
                _resourceDictionary.Add("sapDropDownButtonBorderColor", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));

                // The eleven slider entries read nine distinct sapSlider keys. The disabled value
                // track reuses sapSlider_Background, so it matches the plain track.
                _resourceDictionary.Add("sapSliderTrackBackground", new SolidColorBrush(baseColors["sapSlider_Background"]));
                _resourceDictionary.Add("sapSliderTrackBorder", new SolidColorBrush(baseColors["sapSlider_BorderColor"]));
                _resourceDictionary.Add("sapSliderTrackValueBackground", new SolidColorBrush(baseColors["sapSlider_Selected_Background"]));
                _resourceDictionary.Add("sapSliderTrackValueBackgroundDisabled", new SolidColorBrush(baseColors["sapSlider_Background"]));
                _resourceDictionary.Add("sapSliderThumbBorderColor", new SolidColorBrush(baseColors["sapSlider_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbBorderColorHover", new SolidColorBrush(baseColors["sapSlider_Hover_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbBorderColorDragged", new SolidColorBrush(baseColors["sapSlider_Active_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbFillColor", new SolidColorBrush(baseColors["sapSlider_HandleBackground"]));
                _resourceDictionary.Add("sapSliderThumbFillColorHover", new SolidColorBrush(baseColors["sapSlider_Hover_HandleBackground"]));
                // The HC hover fill reads the plain sapSlider_HandleBackground and not the hover
                // handle key used by sapSliderThumbFillColorHover.
                _resourceDictionary.Add("sapSliderThumbFillColorHoverHC", new SolidColorBrush(baseColors["sapSlider_HandleBackground"]));
                _resourceDictionary.Add("sapSliderThumbFillColorDragged", new SolidColorBrush(baseColors["sapSlider_Active_HandleBackground"]));

                _resourceDictionary.Add("sapListBoxItemHoverBackgroundColorNew", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapListBoxItemSelectionBackgroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));

                // The disabled input border is sapField_BorderColor through ApplyOpacity with
                // 0.4f. The disabled background reads plain sapField_Background, the same source
                // as the enabled one.
                _resourceDictionary.Add("sapInputFieldBackground", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapInputFieldBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorHover", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorDisabled", new SolidColorBrush(baseColors["sapField_BorderColor"].ApplyOpacity(0.4f)));
                _resourceDictionary.Add("sapInputFieldBackgroundDisabled", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapInputFieldBorderColorReadOnly", new SolidColorBrush(baseColors["sapField_ReadOnly_BorderColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundReadOnly", new SolidColorBrush(baseColors["sapField_ReadOnly_Background"]));
                // The required field star reads sapHighlightColor, a key shared with the window
                // button pressed fill, the selected tab top line, the pictograms, the compact
                // header text, drag-and-drop borders and selected markers in settings and index
                // pages.
                _resourceDictionary.Add("sapRequiredFieldStarColor", new SolidColorBrush(baseColors["sapHighlightColor"]));

                // Warning states read sapField_WarningBackground and sapField_WarningColor for
                // normal, read-only and active. Hover is the exception, taking its background from
                // sapField_Hover_Background.
                _resourceDictionary.Add("sapInputFieldBackgroundWarning", new SolidColorBrush(baseColors["sapField_WarningBackground"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarning", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarningHover", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundWarningHover", new SolidColorBrush(baseColors["sapField_Hover_Background"]));
                _resourceDictionary.Add("sapInputFieldBackgroundWarningReadOnly", new SolidColorBrush(baseColors["sapField_WarningBackground"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarningReadOnly", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarningActive", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundError", new SolidColorBrush(baseColors["sapField_InvalidBackground"]));

                // The error states follow the same pattern as the warnings, with
                // sapField_InvalidBackground and sapField_InvalidColor. Hover again reads
                // sapField_Hover_Background.
                _resourceDictionary.Add("sapInputFieldBorderColorError", new SolidColorBrush(baseColors["sapField_InvalidColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundErrorHover", new SolidColorBrush(baseColors["sapField_Hover_Background"]));
                _resourceDictionary.Add("sapInputFieldBackgroundErrorReadOnly", new SolidColorBrush(baseColors["sapField_InvalidBackground"]));
                _resourceDictionary.Add("sapInputFieldBorderColorErrorReadOnly", new SolidColorBrush(baseColors["sapField_InvalidColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorErrorActive", new SolidColorBrush(baseColors["sapField_InvalidColor"]));

                _resourceDictionary.Add("sapInputFieldSelectionColor", new SolidColorBrush(baseColors["sapField_InvalidColor"]));

                _resourceDictionary.Add("sapToolBarBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapToolBarBorderColor", new SolidColorBrush(baseColors["sapGroup_TitleBorderColor"]));

                _resourceDictionary.Add("sapCanvasBackground", new SolidColorBrush(baseColors["sapBackgroundColor"]));

                // Table border and grid lines share sapList_BorderColor, and the table and its
                // items share sapList_Background. The lead selection pairs
                // sapList_SelectionBackgroundColor with "Transparent".
                _resourceDictionary.Add("sapTableBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapTableBackground", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("sapTableItemBackground", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("sapTableHeaderBackground", new SolidColorBrush(baseColors["sapList_HeaderBackground"]));
                _resourceDictionary.Add("sapTableLeadSelectionColor1", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapTableLeadSelectionColor2", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapTableBackgroundHoverColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapTableHeaderDownBackground", new SolidColorBrush(baseColors["sapList_Active_Background"]));
                _resourceDictionary.Add("sapTableHeaderHoverBackground", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapTableGridLinesColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));

                // The first two focus visual colors read sapContent_FocusColor and the last two
                // sapContent_ContrastFocusColor.
                _resourceDictionary.Add("sapFocusVisualColor1", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                _resourceDictionary.Add("sapFocusVisualColor2", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                _resourceDictionary.Add("sapFocusVisualColor3", new SolidColorBrush(baseColors["sapContent_ContrastFocusColor"]));
                _resourceDictionary.Add("sapFocusVisualColor4", new SolidColorBrush(baseColors["sapContent_ContrastFocusColor"]));

                // All four pictogram colors read sapHighlightColor, with only the background from
                // sapBaseColor. The tab icon block below follows the same shape with sapTextColor.
                _resourceDictionary.Add("sapPictogramBrandColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapPictogramDarkColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapPictogramLightColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapPictogramBorderColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapPictogramBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));

                _resourceDictionary.Add("sapTabIconBrandColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapTabIconDarkColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapTabIconLightColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapTabIconBorderColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapTabIconBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));

                // Error and success messages and the plain sapNegative and sapPositive keys read
                // the same two status colors, so each source backs two brushes.
                _resourceDictionary.Add("sapMessageError", new SolidColorBrush(baseColors["sapNegativeColor"]));
                _resourceDictionary.Add("sapMessageWarning", new SolidColorBrush(baseColors["sapWarningColor"]));
                _resourceDictionary.Add("sapMessageSuccess", new SolidColorBrush(baseColors["sapPositiveColor"]));
                _resourceDictionary.Add("sapMessageBarDefault", new SolidColorBrush(baseColors["sapBaseColor"]));

                _resourceDictionary.Add("sapNegative", new SolidColorBrush(baseColors["sapNegativeColor"]));
                _resourceDictionary.Add("sapPositive", new SolidColorBrush(baseColors["sapPositiveColor"]));

                _resourceDictionary.Add("TreeViewBulletColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("TreeViewFolderIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));

                // FocusContrastColorDark is a bare Color from "Transparent", while
                // FocusContrastColorLight, added near the end, is a brush from
                // sapContent_FocusColor. The two keys return different types.
                _resourceDictionary.Add("FocusContrastColorDark", baseColors["Transparent"]);

                _resourceDictionary.Add("FontIconBitmapsBrush", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("TaskbarFontIconBitmapsBrush", new SolidColorBrush(baseColors["sapBackgroundColor"]));

                // The segmented button reads eleven separate sapButton keys covering normal,
                // hover, pressed, checked and checked-hover states. The hover and pressed border
                // colors have no entries here.
                _resourceDictionary.Add("ShellSegmentedButtonBackgroundColor", new SolidColorBrush(baseColors["sapButton_Background"]));
                _resourceDictionary.Add("ShellSegmentedButtonBorderColor", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("ShellSegmentedButtonTextColor", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                _resourceDictionary.Add("ShellSegmentedButtonBackgroundHoverColor", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("ShellSegmentedButtonBackgroundPressedColor", new SolidColorBrush(baseColors["sapButton_Active_Background"]));
                _resourceDictionary.Add("ShellSegmentedButtonTextPressedColor", new SolidColorBrush(baseColors["sapButton_Active_TextColor"]));
                _resourceDictionary.Add("ShellSegmentedButtonBackgroundCheckedColor", new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
                _resourceDictionary.Add("ShellSegmentedButtonBorderCheckedColor", new SolidColorBrush(baseColors["sapButton_Selected_BorderColor"]));
                _resourceDictionary.Add("ShellSegmentedButtonTextCheckedColor", new SolidColorBrush(baseColors["sapButton_Selected_TextColor"]));
                _resourceDictionary.Add("ShellSegmentedButtonBackgroundCheckedHoverColor", new SolidColorBrush(baseColors["sapButton_Selected_Hover_Background"]));
                _resourceDictionary.Add("ShellSegmentedButtonBorderCheckedHoverColor", new SolidColorBrush(baseColors["sapButton_Selected_Hover_BorderColor"]));

                // The settings tab entries mix list keys for backgrounds, sapShell_BorderColor for
                // the hover and plain borders, and sapHighlightColor for the selected foreground.
                _resourceDictionary.Add("SettingsTabSelectionBackGroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("SettingsTabSelectionHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("SettingsTabHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("SettingsTabBackGroundColor", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("SettingsTabSelectionBorderColor", new SolidColorBrush(baseColors["sapList_SelectionBorderColor"]));
                _resourceDictionary.Add("SettingsTabHoverBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("SettingsTabBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("SettingsTabIconColor", new SolidColorBrush(baseColors["sapContent_NonInteractiveIconColor"]));
                _resourceDictionary.Add("SettingsGroupBoxHeaderColor", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("SettingsTabSelectedForegroundColor", new SolidColorBrush(baseColors["sapHighlightColor"]));

                _resourceDictionary.Add("ScrollViewerBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("WorkspaceHeaderBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));

                // The two drag-and-drop borders share sapHighlightColor. The second is passed
                // through ApplyOpacity with 0.5f, the only use of that factor in this method.
                _resourceDictionary.Add("DragDropBorderBrush1", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("DragDropBorderBrush2", new SolidColorBrush(baseColors["sapHighlightColor"].ApplyOpacity(0.5f)));

                _resourceDictionary.Add("NewTabPageGroupBoxHeaderBackGroundColor", new SolidColorBrush(baseColors["sapTile_Background"]));
                _resourceDictionary.Add("NewTabPageGroupBoxHeaderBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("NewTabPageGroupBoxItemDividerColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // The group box shadow is a bare Color from sapBackgroundColor, unlike the
                // brush-valued header and divider keys above it.
                _resourceDictionary.Add("NewTabPageGroupBoxShadowColor", baseColors["sapBackgroundColor"]);

                // Expanded and expanded-hover headers both read sapList_SelectionBackgroundColor,
                // so hovering an expanded header does not change its color in this mapping.
                _resourceDictionary.Add("IndexPageGroupBoxHeaderExpandedBackGroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("IndexPageGroupBoxHeaderExpandedHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("IndexPageGroupBoxHeaderHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("IndexPageSelectedBottomLineColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("IndexPageItemHoverColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("IndexPageItemHighlightedColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));

                // window =================================================================== 

                _resourceDictionary.Add("sapShellWindowTitleTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                // Window and shell window titles share sapContent_ContrastTextColor, also used for
                // the header text and shell window header text.
                _resourceDictionary.Add("sapWindowTitleTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapWindowMenuTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));

                _resourceDictionary.Add("sapMessageTitleColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuItemTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuItemTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // The disabled menu text is derived in two steps: sapList_TextColor goes through
                // Desaturate with 36, and that result goes through Lighten with 34. Swapping the
                // calls would apply the arguments to different inputs.
                _resourceDictionary.Add("sapMenuItemTextColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"].Desaturate(36).Lighten(34)));
                _resourceDictionary.Add("sapTabsTextColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
                // Unselected tabs read sapTextColor, while the selected tab text above reads
                // sapContent_Selected_ForegroundColor.
                _resourceDictionary.Add("sapTabsUnselectedTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLaunchTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapLaunchCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                // The launch box placeholder text is the only use of
                // sapField_PlaceholderTextColor.
                _resourceDictionary.Add("sapLaunchInitialTextColor", new SolidColorBrush(baseColors["sapField_PlaceholderTextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTree2TextColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));

                // The plain hover text reads sapContent_ContrastTextColor, while the New hover
                // variant and the selection text read sapList_TextColor.
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorHover", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorHoverNew", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelWorkCenterTitleTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapRightPanelHeaderTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));

                // buttons =================================================================== 
                _resourceDictionary.Add("sapButtonTextColor", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                // Each button text state reads its own sapButton key. The disabled text reuses
                // sapButton_TextColor without a derivation, unlike the disabled input and checkbox
                // text, which go through ApplyOpacity.
                _resourceDictionary.Add("sapButtonTextColorHover", new SolidColorBrush(baseColors["sapButton_Hover_TextColor"]));
                _resourceDictionary.Add("sapButtonTextColorPressed", new SolidColorBrush(baseColors["sapButton_Active_TextColor"]));
                _resourceDictionary.Add("sapButtonTextColorDisabled", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                _resourceDictionary.Add("sapToggleButtonToggledTextColor", new SolidColorBrush(baseColors["sapButton_Selected_TextColor"]));
                _resourceDictionary.Add("sapIconButtonTextColor", new SolidColorBrush(baseColors["sapButton_IconColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColor", new SolidColorBrush(baseColors["sapButton_Emphasized_TextColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColorHover", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_TextColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColorPressed", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_TextColor"]));
                _resourceDictionary.Add("sapFooterButtonTextColor", new SolidColorBrush(baseColors["sapButton_TextColor"]));

                // The pressed header button text reads sapButton_Emphasized_TextColor, the same
                // source as the default button text.
                _resourceDictionary.Add("sapHeaderButtonPressedTextColor", new SolidColorBrush(baseColors["sapButton_Emphasized_TextColor"]));

                // other controls  ===================================================================  
                _resourceDictionary.Add("sapControlTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapCompactHeaderTextColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // Disabled control text uses the same Desaturate(36) and Lighten(34) chain on
                // sapList_TextColor as the disabled menu item text.
                _resourceDictionary.Add("sapControlTextColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"].Desaturate(36).Lighten(34)));
                _resourceDictionary.Add("sapHeaderTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapShellwindowHeaderTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapDialogCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLabelTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));

                // The read-only checkbox text reads sapList_BorderColor, a border key, while
                // normal and disabled text use sapField_TextColor, the disabled one through
                // ApplyOpacity with 0.4f.
                _resourceDictionary.Add("sapCheckBoxTextColorReadOnly", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapCheckBoxTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapCheckBoxTextColorDisabled", new SolidColorBrush(baseColors["sapField_TextColor"].ApplyOpacity(0.4f)));

                _resourceDictionary.Add("sapDropDownTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapDropDownTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));

                _resourceDictionary.Add("sapInputFieldTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                // Disabled input text is derived with ApplyOpacity 0.4f, while read-only text
                // reuses plain sapField_TextColor.
                _resourceDictionary.Add("sapInputFieldTextColorDisabled", new SolidColorBrush(baseColors["sapField_TextColor"].ApplyOpacity(0.4f)));
                _resourceDictionary.Add("sapInputFieldTextColorReadOnly", new SolidColorBrush(baseColors["sapField_TextColor"]));

                _resourceDictionary.Add("sapMessagePopupTextColor", new SolidColorBrush(baseColors["sapTextColor"]));

                _resourceDictionary.Add("sapListBoxTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // Among the list box text entries only the disabled one is derived, with
                // ApplyOpacity 0.4f; hover, New hover and selection read plain sapList_TextColor.
                _resourceDictionary.Add("sapListBoxTextColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"].ApplyOpacity(0.4f)));
                _resourceDictionary.Add("sapListBoxTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapListBoxTextColorHoverNew", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapListBoxTextColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));

                _resourceDictionary.Add("sapMessageDialogTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));

                // Table header text reads sapList_HeaderTextColor in both normal and hover states,
                // and body text reads sapList_TextColor.
                _resourceDictionary.Add("sapTableHeaderTextColorHover", new SolidColorBrush(baseColors["sapList_HeaderTextColor"]));
                _resourceDictionary.Add("sapTableHeaderTextColor", new SolidColorBrush(baseColors["sapList_HeaderTextColor"]));
                _resourceDictionary.Add("sapTableTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));

                _resourceDictionary.Add("sapStatusbarTextColor", new SolidColorBrush(baseColors["sapTextColor"]));

                // Loading window text, about text and the index page overview, tab and icon colors
                // share sapContent_LabelColor, as does FontIconBitmapsBrush.
                _resourceDictionary.Add("sapLoadingWindowTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapAboutTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapNewTabPageCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapNewTabPageTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapWelcomeMessageTextColor", new SolidColorBrush(baseColors["sapTextColor"]));

                _resourceDictionary.Add("sapIndexNewTabPageTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapIndexNewTabPageWCTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapIndexPageOverviewTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapIndexNewTabPageIconColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                // The index page link text is the only use of sapLinkColor.
                _resourceDictionary.Add("sapNewTabIndexPageLinkTextColor", new SolidColorBrush(baseColors["sapLinkColor"]));

                // These trailing entries are added after all the text colors. A failure anywhere
                // above leaves them all missing, including the checkbox hover background and the
                // window button hover fill.
                _resourceDictionary.Add("sapCheckBoxIconHoverBackground", new SolidColorBrush(baseColors["sapContent_Selected_Hover_Background"]));
                _resourceDictionary.Add("sapWindowButtonHoverFillColor", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapIconButtonBackground", new SolidColorBrush(baseColors["sapButton_Background"]));
                _resourceDictionary.Add("sapIconButtonBorderColor", new SolidColorBrush(baseColors["sapButton_BorderColor"]));

                _resourceDictionary.Add("sapOverflowButtonIconFillColorHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));

                _resourceDictionary.Add("sapTabsBottomLineColor", new SolidColorBrush(baseColors["Transparent"]));

                // This loading animation entry is a bare Color produced by ApplyOpacity with 0.3f
                // on sapContent_BusyColor, not a brush.
                _resourceDictionary.Add("sapLoadinAnimationColorWithAlpha", baseColors["sapContent_BusyColor"].ApplyOpacity(0.3f));
                _resourceDictionary.Add("sapControlHoverBackgroundColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));

                _resourceDictionary.Add("sapLeftPanelToolBarButtonTopLine", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapGridSplitterFocusColor", new SolidColorBrush(baseColors["sapContent_FocusColor"]));

                // The checked menu button reads sapButton_Selected_Background, the same source as
                // the checked button, the dropdown pressed fill and the checked segmented button.
                _resourceDictionary.Add("sapMenuButtonBackgroundChecked", new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
                _resourceDictionary.Add("sapCheckBoxDisabledCheckIcon", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"].ApplyOpacity(0.4f)));

                // FocusContrastColorLight is a brush, while FocusContrastColorDark, added earlier,
                // is a bare Color.
                _resourceDictionary.Add("FocusContrastColorLight", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                _resourceDictionary.Add("sapNewTabButtonIconFillColorHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));

                _resourceDictionary.Add("sapTileTextColor", new SolidColorBrush(baseColors["sapTile_TextColor"]));
                // The page header background is the only use of sapObjectHeader_Background, and it
                // is the last entry added. A complete run leaves it present, which the caller can
                // check to tell a full mapping from a partial one.
                _resourceDictionary.Add("sapPageHeaderBackground", new SolidColorBrush(baseColors["sapObjectHeader_Background"]));

            }
            catch (Exception e)
            {
                // Only the exception message goes to the trace log, and the exception does not
                // propagate. The caller gets no signal of failure other than missing keys in the
                // returned dictionary.
                Log.Verbose("Could not map theme data: ", e.Message);
            }
            // Returns the field itself, so every call on an instance yields the same object. After
            // a failed run it holds the entries added before the failing lookup or Add.
            return _resourceDictionary;
        }

    }
}
