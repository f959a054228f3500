/*
 * Builds a WPF ResourceDictionary of brushes and colors for the user interface from a
 * caller-supplied table of named base colors. The keys cover window chrome, tabs, menus, buttons,
 * fields, tables, scrollbars and similar areas. One method reads each needed base color by name,
 * usually wraps it in a new SolidColorBrush, and stores a few as plain Color values. Some entries
 * first pass their color through ColorCalculations. Every entry goes into one dictionary held in
 * an instance field, which the method returns at the end. If any step throws, such as a lookup of
 * an absent input key, filling stops at that step, the message is logged at verbose level, and the
 * dictionary is returned as far as it was filled.
 */
using com.sap.nw.nwbc.util.trace;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace NwbcThemes.QuadaFen
{
    /// <summary>
    /// Keeps one output dictionary per instance, so the result of MapColors depends on what earlier
    /// calls on the same object already added. The field is never reset, which makes each instance
    /// effectively a one-shot mapper: a fresh object gives a fresh, complete mapping.
    /// </summary>
    public class QuadaFenColorMapping : IThemeDataMapping
    {
        /// <summary>
        /// Created together with the instance and never cleared or replaced. MapColors adds into it
        /// and returns this same object, so the caller and the instance share it. On a second call
        /// to MapColors, the first Add finds "sapWindowHeaderBackgroundColor" already present, and
        /// ResourceDictionary.Add rejects a key already present by throwing. The catch below then
        /// returns the dictionary exactly as the first call left it.
        /// </summary>
        private ResourceDictionary _resourceDictionary = new ResourceDictionary();
        /// <summary>
        /// Precondition: baseColors must be non-null and must hold every name read below, including
        /// the literal name "Transparent", under the dictionary's own key comparer. Lookups go
        /// through the Dictionary indexer, so an absent name throws KeyNotFoundException instead of
        /// yielding a default color. Example: if "sapBrandColor" is missing, the 29 Adds before its
        /// first use succeed and the next one throws. The method then logs the error and returns
        /// only those 29 entries. A null baseColors fails on the first lookup and returns whatever
        /// the field already holds.
        /// </summary>
        public ResourceDictionary MapColors(Dictionary<string, Color> baseColors)
        {
            // A single try covers every Add, so a failure in a lookup, a duplicate key or a
            // ColorCalculations call stops all remaining entries. There is no per-entry recovery.
            // The order of the Adds below therefore decides which keys survive a failure, and
            // moving a line changes which entries exist after a partial run.
            try
            {
                // The four header background keys, for active and inactive and for primary and
                // secondary, all come from the same base color. Each gets its own brush object, so
                // the header looks the same in every state unless these source names are changed
                // here.
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor2", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapWindowHeaderBackgroundColorInactive", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor2Inactive", new SolidColorBrush(baseColors["sapShellColor"]));
                // The general window background and the shell window background share one source
                // color. Each key still holds its own SolidColorBrush instance.
                _resourceDictionary.Add("sapWindowBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapShellWindowBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                // The system selector and the about window both draw on the plain base color. The
                // selector's horizontal border borrows the list header border color rather than a
                // dedicated one.
                _resourceDictionary.Add("sapSystemSelectorBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapSystemSelectorHorizontalBorderColor", new SolidColorBrush(baseColors["sapList_HeaderBorderColor"]));
                // The window border brush comes from the group title border color. The active and
                // inactive border entries that follow are stored differently.
                _resourceDictionary.Add("sapWindowBorderColor", new SolidColorBrush(baseColors["sapGroup_TitleBorderColor"]));
                _resourceDictionary.Add("sapAboutWindowBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                // Stored as a raw Color, not wrapped in a brush, and the same holds for the
                // inactive variant after it. Consumers must use these keys where a Color is
                // expected, because a lookup that expects a Brush receives a Color value instead.
                // Both states read the same source, so active and inactive borders are equal.
                _resourceDictionary.Add("sapWindowBorderColorActive", baseColors["sapShell_InteractiveBorderColor"]);
                _resourceDictionary.Add("sapWindowBorderColorInactive", baseColors["sapShell_InteractiveBorderColor"]);
                // The window caption button border uses the base color. Its pressed fill uses the
                // highlight color, so only the pressed state stands out from the surrounding
                // chrome.
                _resourceDictionary.Add("sapWindowButtonBorderColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapWindowButtonDownFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // The dialog button area uses the same base background as other plain surfaces and
                // the list header border color for its edge. The default underline takes the
                // legend non-working background.
                _resourceDictionary.Add("sapDialogButtonAreaBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapDialogButtonAreaBorderColor", new SolidColorBrush(baseColors["sapList_HeaderBorderColor"]));
                _resourceDictionary.Add("sapDialogUnderlineDefault", new SolidColorBrush(baseColors["sapLegend_NonWorkingBackground"]));
                // Menu hover, separator, popup background and popup border each map to their own
                // base color. The hover brush comes from the same list hover source that tables,
                // list boxes and dropdown items use further down.
                _resourceDictionary.Add("sapMenuItemHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapMenuSeparatorColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapMenuPopupBackground", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapMenuPopupBorderColor", new SolidColorBrush(baseColors["sapContent_ForegroundBorderColor"]));
                // All six cascading-arrow and check-icon fills, for the normal, hover and disabled
                // states, read the list text color. The disabled icons therefore look the same as
                // enabled ones, unlike the disabled menu text further down, which is derived
                // separately.
                _resourceDictionary.Add("sapCascadingMenuArrowIconFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapCascadingMenuArrowIconHoverFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapCascadingMenuArrowIconDisabledFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuCheckIconFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuCheckIconHoverFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuCheckIconDisabledFillColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // The menu selection border is a brush of the selected color. The tab icon glow
                // just after it stores that same color as a raw Color value rather than a brush.
                _resourceDictionary.Add("sapMenuSelectionBorderColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
                // Stored as a Color, not a brush, so it can only be consumed where a Color is
                // expected.
                _resourceDictionary.Add("sapTabIconGlowColor", baseColors["sapSelectedColor"]);
                // This is the first read of "sapBrandColor". If that name is absent from
                // baseColors, filling stops here.
                _resourceDictionary.Add("sapTabIconHoverBorderColor", new SolidColorBrush(baseColors["sapBrandColor"]));
                // "Transparent" is looked up in baseColors like any other name, not taken from the
                // WPF Colors class. The caller must therefore supply it, and whatever color it
                // holds is what every "Transparent" entry in this method shows.
                _resourceDictionary.Add("sapOverflowIconButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                // Overflow and new-tab buttons use a transparent fill over a shell border. The tab
                // strip background lines share that same shell border color.
                _resourceDictionary.Add("sapOverflowIconButtonBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapNewTabIconButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapNewTabIconButtonBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapTabsBackgroundBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapTabsOverflowGrayLineColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                // The overflow white line uses the base color, while its gray line partner above
                // uses the shell border. The tab strip background itself is transparent and
                // switches to the list hover color on hover.
                _resourceDictionary.Add("sapTabsOverflowWhiteLineColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapTabsBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapTabsHoverBackground", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                // The selected tab is marked by a highlight-colored top line.
                _resourceDictionary.Add("sapTabSelectedTopLineColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // Both gradient stop colors are stored as raw Color values and read the same
                // source, so the two entries are always equal unless one source name is edited.
                _resourceDictionary.Add("sapTabSelectedBackgroundGradientColor1", baseColors["sapShellColor"]);
                _resourceDictionary.Add("sapTabSelectedBackgroundGradientColor2", baseColors["sapShellColor"]);
                // The container bottom line reuses the shell border. The separator between tabs
                // uses the toolbar separator color.
                _resourceDictionary.Add("sapTabContainerBottomLineColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapTabSeparatorLineColor", new SolidColorBrush(baseColors["sapToolbar_SeparatorColor"]));
                // The busy color feeds three keys in different forms: a brush for the tab
                // animation, a raw Color for the general loading animation, and a brush for the
                // dialog progress indicator.
                _resourceDictionary.Add("sapTabLoadingAnimationColor", new SolidColorBrush(baseColors["sapContent_BusyColor"]));
                // Stored as a Color, not a brush.
                _resourceDictionary.Add("sapLoadingAnimationColor", baseColors["sapContent_BusyColor"]);
                _resourceDictionary.Add("sapDialogButtonAreaProgressIndicatorColor", new SolidColorBrush(baseColors["sapContent_BusyColor"]));
                // The bright and dark loading animation brushes pair the page background with the
                // busy color. A theme whose background is close to its busy color makes these two
                // hard to tell apart.
                _resourceDictionary.Add("sapLoadingAnimationColorBright", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapLoadingAnimationColorDark", new SolidColorBrush(baseColors["sapContent_BusyColor"]));
                // The launch bar background takes the field background. Only the first toolbar
                // bottom line is visible; the divider and the second and third lines are
                // transparent.
                _resourceDictionary.Add("sapLaunchBarBackground", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapToolBarButtonDeviderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapToolbarBottomLine1Color", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapToolbarBottomLine2Color", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapToolbarBottomLine3Color", new SolidColorBrush(baseColors["Transparent"]));
                // Normal and disabled control borders share the list border color. Only the
                // disabled background is derived below.
                _resourceDictionary.Add("sapControlBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapControlBackground", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapControlBorderColorDisabled", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // The result of ColorCalculations.ApplyOpacity is passed to the SolidColorBrush
                // constructor, which takes a Color, so that call yields a Color. The same factor
                // 0.4 is used for the other derived disabled or overlay colors further down.
                _resourceDictionary.Add("sapControlBackgroundDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapList_Background"], 0.4f)));
                // The caret brush reads the list background, the same source as the disabled
                // background above before its adjustment.
                _resourceDictionary.Add("sapCaretBackgroundColor", new SolidColorBrush(baseColors["sapList_Background"]));
                // The status bar uses two separator colors from different sources, shell border
                // and list border, plus the button border color for its outline.
                _resourceDictionary.Add("sapStatusBarSeperatorColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapStatusBarSeperatorColor2", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapStatusBarBorderColor", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                // The secondary background reuses the shell color, as do the window header keys at
                // the top.
                _resourceDictionary.Add("sapSecondBackground", new SolidColorBrush(baseColors["sapShellColor"]));

                //Launchpad
                _resourceDictionary.Add("sapLaunchBoxBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapLaunchBoxHoverBorderColor", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                _resourceDictionary.Add("sapLaunchBoxActiveBorderColor", new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
                _resourceDictionary.Add("sapLaunchBoxMagnifierIconColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapLaunchBoxBackgroundColor", new SolidColorBrush(baseColors["sapField_Background"]));
                // The outline border and the hit marker are both transparent here.
                _resourceDictionary.Add("sapLaunchBoxOutlineBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapLaunchBoxHitMarkerColor", new SolidColorBrush(baseColors["Transparent"]));

                //Left Panel
                _resourceDictionary.Add("sapLeftPanelBackground", new SolidColorBrush(baseColors["sapGroup_ContentBackground"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemHoverBackgroundNew", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemSelectedBackground", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemDeviderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // Eight arrow and bullet icon keys, for normal, disabled, hover and selection, all
                // read the list text color, so every state looks the same in this mapping.
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // All four add-to-favorites button keys, for icon, disabled icon, border and
                // background, are transparent. The button's look therefore depends entirely on the
                // caller's "Transparent" entry.
                _resourceDictionary.Add("sapAddToFavoritesButtonIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonIconColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonBackground", new SolidColorBrush(baseColors["Transparent"]));

                // The right panel header matches the shell color and border. Its pin and refresh
                // buttons get all-transparent icons, borders and backgrounds in the lines that
                // follow.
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

                //Scrollbar
                _resourceDictionary.Add("sapScrollBarBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarDisabledBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarButtonBorderColor", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarButtonRegularBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                // Scrollbar buttons show the brand color only on hover, while the pressed state is
                // transparent.
                _resourceDictionary.Add("sapScrollBarButtonHoverBackground", new SolidColorBrush(baseColors["sapBrandColor"]));
                _resourceDictionary.Add("sapScrollBarButtonDownBackground", new SolidColorBrush(baseColors["Transparent"]));
                // The thumb has separate regular and hover face colors taken from the
                // corresponding scrollbar names.
                _resourceDictionary.Add("sapScrollBarThumbBackgroundRegular", new SolidColorBrush(baseColors["sapScrollBar_FaceColor"]));
                _resourceDictionary.Add("sapScrollBarThumbBackgroundHover", new SolidColorBrush(baseColors["sapScrollBar_Hover_FaceColor"]));
                _resourceDictionary.Add("sapHorizontalScrollBarBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                // The arrow icons in every state and the scrollbar border are transparent.
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColorHover", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColorDown", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarBorderColor", new SolidColorBrush(baseColors["Transparent"]));

                //Grid Splitter
                _resourceDictionary.Add("sapGridsplitterBackgroundColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapGridsplitterBorderColor", new SolidColorBrush(baseColors["sapShell_InteractiveBorderColor"]));
                _resourceDictionary.Add("sapGridsplitterBackgroundHoverColor", new SolidColorBrush(baseColors["sapActiveColor"]));
                _resourceDictionary.Add("sapGridsplitterBackgroundDraggingColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
                _resourceDictionary.Add("sapGridsplitterSymbolDraggingColor", new SolidColorBrush(baseColors["sapContent_ContrastIconColor"]));
                _resourceDictionary.Add("sapGridsplitterSymbolColor", new SolidColorBrush(baseColors["sapContent_ContrastIconColor"]));

                // The system selector splitter takes the content foreground color, and its overlay
                // takes the base color.
                _resourceDictionary.Add("sapSysSelSplitterBackgroundColor", new SolidColorBrush(baseColors["sapContent_ForegroundColor"]));
                _resourceDictionary.Add("sapSysSelGridsplitterOverlayColor", new SolidColorBrush(baseColors["sapBaseColor"]));

                // Two border keys read the button border color. Hover and pressed borders have
                // their own sources, while the focused and disabled borders are transparent.
                _resourceDictionary.Add("sapRegularBelizeButtonBorder", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColor", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorHover", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorFocused", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapButtonBorderColorPressed", new SolidColorBrush(baseColors["sapButton_Active_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                // Button backgrounds map one-to-one onto the normal, lite, hover, active and
                // selected button background names. The footer variant reuses the hover background
                // but takes its border from the shell.
                _resourceDictionary.Add("sapButtonBackground", new SolidColorBrush(baseColors["sapButton_Background"]));
                _resourceDictionary.Add("sapTransparentButtonBackground", new SolidColorBrush(baseColors["sapButton_Lite_Background"]));
                _resourceDictionary.Add("sapButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapFooterButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapFooterButtonBorderColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapButtonBackgroundPressed", new SolidColorBrush(baseColors["sapButton_Active_Background"]));
                _resourceDictionary.Add("sapButtonBackgroundChecked", new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
                // The inner border reads the lite button border for both normal and hover, so
                // hovering does not change it.
                _resourceDictionary.Add("sapButtonInnerBorderColor", new SolidColorBrush(baseColors["sapButton_Lite_BorderColor"]));
                _resourceDictionary.Add("sapButtonInnerBorderColorHover", new SolidColorBrush(baseColors["sapButton_Lite_BorderColor"]));
                // Both shadow entries are stored as raw Color values read from "Transparent", not
                // as brushes.
                _resourceDictionary.Add("sapContentShadowColor", baseColors["Transparent"]);
                _resourceDictionary.Add("sapContentShadowColorToggled", baseColors["Transparent"]);
                // Header buttons and shell window header buttons share one pattern: a transparent
                // background, the button hover background on hover, and a transparent background
                // when pressed.
                _resourceDictionary.Add("sapHeaderButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapHeaderButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapHeaderButtonBackgroundPressed", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapHeaderButtonBorderColorPressed", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapHeaderButtonHoverBorder", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));
                _resourceDictionary.Add("sapShellwindowHeaderButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapShellwindowHeaderButtonBackgroundPressed", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapShellwindowHeaderButtonHoverBorder", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));
                // The default-button keys map onto the emphasized button names, each state with
                // its own background and border source.
                _resourceDictionary.Add("sapDefaultButtonBackgroundColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Background"]));
                _resourceDictionary.Add("sapDefaultButtonHoverBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_BorderColor"]));
                _resourceDictionary.Add("sapDefaultButtonBackgroundHoverColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_Background"]));
                _resourceDictionary.Add("sapDefaultButtonPressedBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_BorderColor"]));
                _resourceDictionary.Add("sapDefaultButtonBackgroundPressedColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_Background"]));
                _resourceDictionary.Add("sapDefaultButtonBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_BorderColor"]));


                //Checkbox
                _resourceDictionary.Add("sapCheckBoxIconBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapCheckBoxIconColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
                _resourceDictionary.Add("sapCheckBoxIconBackground", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapCheckBoxIconHoverBorder", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                // The disabled overlay is derived from the shell color with factor 0.4, not from a
                // field color like the other checkbox keys.
                _resourceDictionary.Add("sapCheckBoxDisabledOverlay", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapShellColor"], 0.4f)));
                _resourceDictionary.Add("sapCheckBoxReadOnlyBackground", new SolidColorBrush(baseColors["sapField_ReadOnly_Background"]));

                // DropDown Button / Combobox
                _resourceDictionary.Add("sapDropDownHoverColor", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapDropDownDownColor", new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
                _resourceDictionary.Add("sapDropDownBorderDownColor", new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
                _resourceDictionary.Add("sapDropDownBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapDropDownBorderHoverColor", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                // Popup items use list hover, selection and selected-hover backgrounds, and the
                // popup background is the list background.
                _resourceDictionary.Add("sapDropDownItemHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapDropDownItemSelectedBackgroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapDropDownItemSelectedHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("sapDropDownPopupBackground", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("sapDropDownPopupBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapDropDownButtonTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapDropDownButtonBorderColor", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));

                // Slider
                _resourceDictionary.Add("sapSliderTrackBackground", new SolidColorBrush(baseColors["sapSlider_Background"]));
                _resourceDictionary.Add("sapSliderTrackBorder", new SolidColorBrush(baseColors["sapSlider_BorderColor"]));
                _resourceDictionary.Add("sapSliderTrackValueBackground", new SolidColorBrush(baseColors["sapSlider_Selected_Background"]));
                // The disabled filled part reads the plain slider background, so a disabled slider
                // shows no filled range distinct from its track.
                _resourceDictionary.Add("sapSliderTrackValueBackgroundDisabled", new SolidColorBrush(baseColors["sapSlider_Background"]));

                // The thumb border has separate sources for normal, hover and dragged states.
                _resourceDictionary.Add("sapSliderThumbBorderColor", new SolidColorBrush(baseColors["sapSlider_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbBorderColorHover", new SolidColorBrush(baseColors["sapSlider_Hover_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbBorderColorDragged", new SolidColorBrush(baseColors["sapSlider_Active_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbFillColor", new SolidColorBrush(baseColors["sapSlider_HandleBackground"]));
                _resourceDictionary.Add("sapSliderThumbFillColorHover", new SolidColorBrush(baseColors["sapSlider_Hover_HandleBackground"]));
                // The HC hover fill reads the same source as the non-hover thumb fill, not the
                // hover one.
                _resourceDictionary.Add("sapSliderThumbFillColorHoverHC", new SolidColorBrush(baseColors["sapSlider_HandleBackground"]));
                _resourceDictionary.Add("sapSliderThumbFillColorDragged", new SolidColorBrush(baseColors["sapSlider_Active_HandleBackground"]));

                // ListBox
                _resourceDictionary.Add("sapListBoxItemHoverBackgroundColorNew", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapListBoxItemSelectionBackgroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));

                // InputField
                _resourceDictionary.Add("sapInputFieldBackground", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapInputFieldBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorHover", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                // The disabled border is derived with factor 0.4. The disabled background, by
                // contrast, is the plain field background, so a disabled field differs from an
                // enabled one only by its border.
                _resourceDictionary.Add("sapInputFieldBorderColorDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapField_BorderColor"], 0.4f)));
                _resourceDictionary.Add("sapInputFieldBackgroundDisabled", new SolidColorBrush(baseColors["sapField_Background"]));
                // Read-only fields have their own border and background sources. The
                // required-field star uses the highlight color.
                _resourceDictionary.Add("sapInputFieldBorderColorReadOnly", new SolidColorBrush(baseColors["sapField_ReadOnly_BorderColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundReadOnly", new SolidColorBrush(baseColors["sapField_ReadOnly_Background"]));
                _resourceDictionary.Add("sapRequiredFieldStarColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // In the warning and error states, border, read-only border and active border all
                // share the warning or invalid color. The hover backgrounds in both states read
                // the generic field hover background.
                _resourceDictionary.Add("sapInputFieldBackgroundWarning", new SolidColorBrush(baseColors["sapField_WarningBackground"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarning", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarningHover", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundWarningHover", new SolidColorBrush(baseColors["sapField_Hover_Background"]));
                _resourceDictionary.Add("sapInputFieldBackgroundWarningReadOnly", new SolidColorBrush(baseColors["sapField_WarningBackground"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarningReadOnly", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarningActive", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundError", new SolidColorBrush(baseColors["sapField_InvalidBackground"]));
                _resourceDictionary.Add("sapInputFieldBorderColorError", new SolidColorBrush(baseColors["sapField_InvalidColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundErrorHover", new SolidColorBrush(baseColors["sapField_Hover_Background"]));
                _resourceDictionary.Add("sapInputFieldBackgroundErrorReadOnly", new SolidColorBrush(baseColors["sapField_InvalidBackground"]));
                _resourceDictionary.Add("sapInputFieldBorderColorErrorReadOnly", new SolidColorBrush(baseColors["sapField_InvalidColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorErrorActive", new SolidColorBrush(baseColors["sapField_InvalidColor"]));
                // The selection color reads the same source as the error border.
                _resourceDictionary.Add("sapInputFieldSelectionColor", new SolidColorBrush(baseColors["sapField_InvalidColor"]));

                // ToolBar Brushes
                _resourceDictionary.Add("sapToolBarBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapToolBarBorderColor", new SolidColorBrush(baseColors["sapGroup_TitleBorderColor"]));

                // Table Brushes
                _resourceDictionary.Add("sapCanvasBackground", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapTableBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapTableBackground", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("sapTableItemBackground", new SolidColorBrush(baseColors["sapList_Background"]));
                // The table header has its own background, pressed and hover colors, and grid
                // lines reuse the list border color.
                _resourceDictionary.Add("sapTableHeaderBackground", new SolidColorBrush(baseColors["sapList_HeaderBackground"]));
                // The lead selection spans two keys, one with the list selection color and one
                // transparent.
                _resourceDictionary.Add("sapTableLeadSelectionColor1", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapTableLeadSelectionColor2", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapTableBackgroundHoverColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapTableHeaderDownBackground", new SolidColorBrush(baseColors["sapList_Active_Background"]));
                _resourceDictionary.Add("sapTableHeaderHoverBackground", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapTableGridLinesColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));

                // FocusVisuals Brushes
                _resourceDictionary.Add("sapFocusVisualColor1", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                _resourceDictionary.Add("sapFocusVisualColor2", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                _resourceDictionary.Add("sapFocusVisualColor3", new SolidColorBrush(baseColors["sapContent_ContrastFocusColor"]));
                _resourceDictionary.Add("sapFocusVisualColor4", new SolidColorBrush(baseColors["sapContent_ContrastFocusColor"]));

                // Misc
                _resourceDictionary.Add("sapPictogramBrandColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapPictogramDarkColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapPictogramLightColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapPictogramBorderColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapPictogramBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));

                // Tab icons follow the same pattern as the pictograms, drawing every part in the
                // text color over the base color.
                _resourceDictionary.Add("sapTabIconBrandColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapTabIconDarkColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapTabIconLightColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapTabIconBorderColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapTabIconBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));

                 // Error, warning and success messages use the negative, warning and positive
                 // colors, while the default message bar uses the base color.
                 _resourceDictionary.Add("sapMessageError", new SolidColorBrush(baseColors["sapNegativeColor"]));
                 _resourceDictionary.Add("sapMessageWarning", new SolidColorBrush(baseColors["sapWarningColor"]));
                 _resourceDictionary.Add("sapMessageSuccess", new SolidColorBrush(baseColors["sapPositiveColor"]));
                _resourceDictionary.Add("sapMessageBarDefault", new SolidColorBrush(baseColors["sapBaseColor"]));

                // These two brushes repeat the negative and positive colors under shorter keys as
                // separate brush objects.
                _resourceDictionary.Add("sapNegative", new SolidColorBrush(baseColors["sapNegativeColor"]));
                _resourceDictionary.Add("sapPositive", new SolidColorBrush(baseColors["sapPositiveColor"]));

                //Tree View
                _resourceDictionary.Add("TreeViewBulletColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("TreeViewFolderIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));

                //Shell_Icons
                _resourceDictionary.Add("FocusContrastColorDark", baseColors["Transparent"]);
                // The icon bitmap brush uses the label color. The taskbar variant uses the page
                // background instead.
                _resourceDictionary.Add("FontIconBitmapsBrush", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("TaskbarFontIconBitmapsBrush", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                // Segmented buttons map each state, normal, pressed, checked and checked-hover,
                // onto the matching button name for background, border and text.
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

                // Settings tabs use list selection and hover colors for their backgrounds and the
                // shell border for normal and hover borders. The selected tab is marked by a list
                // selection border and highlight-colored text.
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
                // The scroll viewer and workspace header both use the page background.
                _resourceDictionary.Add("ScrollViewerBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("WorkspaceHeaderBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                // The first drag-and-drop border brush is the plain highlight color. The second
                // one is that color passed through ApplyOpacity with factor 0.5.
                _resourceDictionary.Add("DragDropBorderBrush1", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("DragDropBorderBrush2", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapHighlightColor"], 0.5f)));
                // New tab page group boxes use the tile background for headers and the list border
                // for headers and dividers.
                _resourceDictionary.Add("NewTabPageGroupBoxHeaderBackGroundColor", new SolidColorBrush(baseColors["sapTile_Background"]));
                _resourceDictionary.Add("NewTabPageGroupBoxHeaderBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("NewTabPageGroupBoxItemDividerColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // The shadow color is stored as a raw Color of the page background, not a brush.
                _resourceDictionary.Add("NewTabPageGroupBoxShadowColor", baseColors["sapBackgroundColor"]);
                // Index page headers use the list selection background when expanded, both with
                // and without hover, and the selected hover background when only hovered. Items
                // reuse those same two sources.
                _resourceDictionary.Add("IndexPageGroupBoxHeaderExpandedBackGroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("IndexPageGroupBoxHeaderExpandedHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("IndexPageGroupBoxHeaderHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("IndexPageSelectedBottomLineColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("IndexPageItemHoverColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("IndexPageItemHighlightedColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                // Window and shell window titles use the contrast text color. Menu text in normal
                // and hover states reads the list text color.
                _resourceDictionary.Add("sapShellWindowTitleTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapWindowTitleTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapWindowMenuTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMessageTitleColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuItemTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuItemTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // The disabled menu text is computed by first calling Desaturate on the list text
                // color with 36, then Lighten on that result with 34. Swapping the two calls
                // changes the result, and the same expression appears for the disabled control
                // text below, so the two keys match only while both lines stay identical.
                _resourceDictionary.Add("sapMenuItemTextColorDisabled", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(baseColors["sapList_TextColor"], 36), 34)));
                // Selected tabs use the selected foreground color, while unselected tabs use the
                // general text color.
                _resourceDictionary.Add("sapTabsTextColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
                _resourceDictionary.Add("sapTabsUnselectedTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                // Launch text, its category text and its placeholder text come from the field
                // text, general text and field placeholder colors.
                _resourceDictionary.Add("sapLaunchTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapLaunchCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLaunchInitialTextColor", new SolidColorBrush(baseColors["sapField_PlaceholderTextColor"]));
                // Left navigation tree text uses the list text color in most states. The older
                // hover key uses the contrast text color and the second tree level uses the
                // selected foreground color.
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTree2TextColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorHover", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorHoverNew", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelWorkCenterTitleTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapRightPanelHeaderTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // Button text keys map onto the normal, hover and active text names.
                _resourceDictionary.Add("sapButtonTextColor", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                _resourceDictionary.Add("sapButtonTextColorHover", new SolidColorBrush(baseColors["sapButton_Hover_TextColor"]));
                _resourceDictionary.Add("sapButtonTextColorPressed", new SolidColorBrush(baseColors["sapButton_Active_TextColor"]));
                // The disabled button text reads the same source as normal button text.
                _resourceDictionary.Add("sapButtonTextColorDisabled", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                // Toggled, icon and default-button text follow the selected, icon and emphasized
                // button names.
                _resourceDictionary.Add("sapToggleButtonToggledTextColor", new SolidColorBrush(baseColors["sapButton_Selected_TextColor"]));
                _resourceDictionary.Add("sapIconButtonTextColor", new SolidColorBrush(baseColors["sapButton_IconColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColor", new SolidColorBrush(baseColors["sapButton_Emphasized_TextColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColorHover", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_TextColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColorPressed", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_TextColor"]));
                _resourceDictionary.Add("sapFooterButtonTextColor", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                // The pressed header button text uses the emphasized button text color, matching
                // the default button.
                _resourceDictionary.Add("sapHeaderButtonPressedTextColor", new SolidColorBrush(baseColors["sapButton_Emphasized_TextColor"]));
                // Control text uses the general text color. The compact header text uses the
                // highlight color.
                _resourceDictionary.Add("sapControlTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapCompactHeaderTextColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // Same Desaturate-then-Lighten chain with 36 and 34 on the list text color as the
                // disabled menu text, so both keys hold equal colors.
                _resourceDictionary.Add("sapControlTextColorDisabled", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(baseColors["sapList_TextColor"], 36), 34)));
                // Header and shell window header text use the contrast text color, and dialog
                // category and label text use the text and label colors.
                _resourceDictionary.Add("sapHeaderTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapShellwindowHeaderTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapDialogCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLabelTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                // Read-only checkbox text reads the list border color, not a text color.
                _resourceDictionary.Add("sapCheckBoxTextColorReadOnly", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapCheckBoxTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                // Disabled checkbox text is derived from the field text color with factor 0.4,
                // like the disabled input field text two lines below.
                _resourceDictionary.Add("sapCheckBoxTextColorDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapField_TextColor"], 0.4f)));
                // Dropdown and input field text use the list and field text colors. Read-only
                // input text is the plain field text color.
                _resourceDictionary.Add("sapDropDownTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapDropDownTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapInputFieldTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapInputFieldTextColorDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapField_TextColor"], 0.4f)));
                _resourceDictionary.Add("sapInputFieldTextColorReadOnly", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapMessagePopupTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                // List box text reads the list text color in every state. Only the disabled state
                // is derived, with factor 0.4.
                _resourceDictionary.Add("sapListBoxTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapListBoxTextColorDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapList_TextColor"], 0.4f)));
                _resourceDictionary.Add("sapListBoxTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapListBoxTextColorHoverNew", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapListBoxTextColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // Message dialog and table body text use the list text color. Table header text
                // reads the header text color both with and without hover.
                _resourceDictionary.Add("sapMessageDialogTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapTableHeaderTextColorHover", new SolidColorBrush(baseColors["sapList_HeaderTextColor"]));
                _resourceDictionary.Add("sapTableHeaderTextColor", new SolidColorBrush(baseColors["sapList_HeaderTextColor"]));
                _resourceDictionary.Add("sapTableTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // Status bar, new tab page and welcome text use the general text color, while
                // loading, about and index page texts and icons mostly use the label color.
                _resourceDictionary.Add("sapStatusbarTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLoadingWindowTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapAboutTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapNewTabPageCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapNewTabPageTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapWelcomeMessageTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapIndexNewTabPageTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapIndexNewTabPageWCTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapIndexPageOverviewTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapIndexNewTabPageIconColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                // Index page links use the link color.
                _resourceDictionary.Add("sapNewTabIndexPageLinkTextColor", new SolidColorBrush(baseColors["sapLinkColor"]));
                // The checkbox hover background reads the selected hover background. It is added
                // here, apart from the other checkbox keys, which matters only for which entries
                // survive a failure.
                _resourceDictionary.Add("sapCheckBoxIconHoverBackground", new SolidColorBrush(baseColors["sapContent_Selected_Hover_Background"]));
                // Window button hover, icon button background and border, and the hover fills of
                // overflow and new-tab button icons all reuse button colors.
                _resourceDictionary.Add("sapWindowButtonHoverFillColor", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapIconButtonBackground", new SolidColorBrush(baseColors["sapButton_Background"]));
                _resourceDictionary.Add("sapIconButtonBorderColor", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("sapOverflowButtonIconFillColorHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                // The tab bottom line is transparent.
                _resourceDictionary.Add("sapTabsBottomLineColor", new SolidColorBrush(baseColors["Transparent"]));
                // The result of ApplyOpacity with factor 0.3 is stored directly, not wrapped in a
                // brush, so this key holds a Color value.
                _resourceDictionary.Add("sapLoadinAnimationColorWithAlpha", ColorCalculations.ApplyOpacity(baseColors["sapContent_BusyColor"], 0.3f));
                // The control hover background reads the shell border color.
                _resourceDictionary.Add("sapControlHoverBackgroundColor", new SolidColorBrush(baseColors["sapShell_BorderColor"]));
                _resourceDictionary.Add("sapLeftPanelToolBarButtonTopLine", new SolidColorBrush(baseColors["Transparent"]));
                // The grid splitter focus color and the light focus contrast color both read the
                // focus color.
                _resourceDictionary.Add("sapGridSplitterFocusColor", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                _resourceDictionary.Add("sapMenuButtonBackgroundChecked", new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
                // The disabled check icon is the selected foreground color passed through
                // ApplyOpacity with factor 0.4.
                _resourceDictionary.Add("sapCheckBoxDisabledCheckIcon", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapContent_Selected_ForegroundColor"], 0.4f)));
                _resourceDictionary.Add("FocusContrastColorLight", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                _resourceDictionary.Add("sapNewTabButtonIconFillColorHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                // Tile text reads the tile text color.
                _resourceDictionary.Add("sapTileTextColor", new SolidColorBrush(baseColors["sapTile_TextColor"]));
                // This is the last Add. Reaching it without an exception means every key in the
                // method is present in the dictionary.
                _resourceDictionary.Add("sapPageHeaderBackground", new SolidColorBrush(baseColors["sapObjectHeader_Background"]));
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, at verbose level, and nothing is rethrown.
                // The caller receives the same dictionary either way and can tell a partial
                // mapping from a complete one only by checking for expected keys.
                Log.Verbose("Could not map theme data: ", ex.Message);
            }
            // Returns the shared field instance, so repeated calls on one object all hand back the
            // same dictionary.
            return _resourceDictionary;
        }
    }
}
