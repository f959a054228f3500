/*
 * Builds one theme's WPF resources: it turns a caller-supplied table of named base colours into a
 * ResourceDictionary whose keys name UI parts and states. MapColors reads each base colour by key
 * and stores it in one of three forms: wrapped in a new SolidColorBrush, stored as a bare Color,
 * or first reshaped by ColorCalculations helpers into a derived solid colour or a two-colour
 * gradient brush. Every entry goes into a single dictionary owned by the instance, and that same
 * dictionary is returned. The first exception, such as a missing base key, stops the mapping; it
 * is logged and swallowed, and the partly filled dictionary is still returned.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using com.sap.nw.nwbc.util.trace;

namespace NwbcThemes.MorningHorizon
{
    /// <summary>
    /// The only state is the result dictionary, and MapColors is the only public member, so an
    /// instance holds the output of its own mapping call. The values come from the caller's table
    /// and the ColorCalculations helpers; nothing is read from the class itself.
    /// </summary>
    public class MorningHorizonColorMapping:IThemeDataMapping
    {
        #region Fields
        /// <summary>
        /// Created once with the instance and never cleared or replaced here. MapColors fills it
        /// and returns this same object, so the caller and the instance share one dictionary. A
        /// second MapColors call on the same instance, after the first call has stored at least its
        /// first key, fails on that first Add. ResourceDictionary.Add rejects a key that already
        /// exists, so the catch below logs the error and the dictionary comes back unchanged.
        /// </summary>
        ResourceDictionary _resourceDictionary = new ResourceDictionary();
        #endregion
        #region Publics
        /// <summary>
        /// Precondition: baseColors must hold every key read below, including one literally named
        /// "Transparent". Lookups go through the Dictionary indexer, so a missing key throws
        /// KeyNotFoundException and a null table throws as soon as it is read. Both are caught
        /// below. Keys match according to whatever comparer the caller built the table with. The
        /// default comparer is case-sensitive, so "sapbrandcolor" would not find "sapBrandColor".
        /// Color is a value type, so each brush keeps its own copy and later edits to baseColors do
        /// not reach the returned resources.
        /// </summary>
        public ResourceDictionary MapColors(Dictionary<string, Color> baseColors)
        {
            // The one try block covers every Add, so order matters. When a lookup or Add fails,
            // entries already added stay and every later line is skipped. For example, if the
            // table lacks "sapField_WarningColor", entries through sapInputFieldBackgroundWarning
            // are present. The gradient for sapInputFieldBorderColorWarning then throws, and
            // nothing from that line to the end is added.
            try
            {
                // The active header background is the brand colour passed through Darken with 13.
                // The next line computes the same value again for the second header key, so the
                // two keys hold equal but separate brush objects. Changing one amount without the
                // other would make the two headers differ.
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor", new SolidColorBrush(ColorCalculations.Darken(baseColors["sapBrandColor"], 13)));
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor2", new SolidColorBrush(ColorCalculations.Darken(baseColors["sapBrandColor"], 13)));
                // Inactive header colour: the brand colour goes through Desaturate with 55 first,
                // because it is the inner call, and then through Lighten with 16f. The next line
                // repeats the expression for the second inactive key, so keep both amounts in
                // step.
                _resourceDictionary.Add("sapWindowHeaderBackgroundColorInactive", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(baseColors["sapBrandColor"], 55), 16f)));
                _resourceDictionary.Add("sapWindowHeaderBackgroundColor2Inactive", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(baseColors["sapBrandColor"], 55), 16f)));
                // From here most entries take a base colour unchanged and wrap it in a fresh
                // SolidColorBrush. Several resource keys share one base key, so changing that base
                // colour in the table moves all of them together.
                _resourceDictionary.Add("sapWindowBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapShellWindowBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapSystemSelectorBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapSystemSelectorHorizontalBorderColor", new SolidColorBrush(baseColors["sapList_HeaderBorderColor"]));
                _resourceDictionary.Add("sapWindowBorderColor", new SolidColorBrush(baseColors["sapGroup_TitleBorderColor"]));
                _resourceDictionary.Add("sapAboutWindowBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                // These two border entries store the bare Color from the table, not a brush. A
                // consumer must use them where a Color is expected; using them where a Brush is
                // needed will not resolve to the right type.
                _resourceDictionary.Add("sapWindowBorderColorActive", baseColors["sapShell_InteractiveBorderColor"]);
                _resourceDictionary.Add("sapWindowBorderColorInactive", baseColors["sapShell_InteractiveBorderColor"]);
                _resourceDictionary.Add("sapWindowButtonBorderColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                // The pressed window button takes the highlight colour. The three cascading-arrow
                // entries and several later icons use the same colour, so they all follow
                // "sapHighlightColor" together.
                _resourceDictionary.Add("sapWindowButtonDownFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapDialogButtonAreaBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapDialogButtonAreaBorderColor", new SolidColorBrush(baseColors["sapPageFooter_BorderColor"]));
                _resourceDictionary.Add("sapDialogUnderlineDefault", new SolidColorBrush(baseColors["sapPageFooter_BorderColor"]));
                _resourceDictionary.Add("sapMenuItemHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapMenuSeparatorColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapMenuPopupBackground", new SolidColorBrush(baseColors["sapBaseColor"]));
                // The normal, hover and disabled arrow entries all use the same highlight colour,
                // so this mapping gives the arrow no visual change between those states. Any
                // difference would have to come from the styles that use the keys.
                _resourceDictionary.Add("sapCascadingMenuArrowIconFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapCascadingMenuArrowIconHoverFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapCascadingMenuArrowIconDisabledFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // The four menu check and selection entries all use "sapSelectedColor", so the
                // normal, hover and disabled check icons look the same.
                _resourceDictionary.Add("sapMenuCheckIconFillColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
                _resourceDictionary.Add("sapMenuCheckIconHoverFillColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
                _resourceDictionary.Add("sapMenuCheckIconDisabledFillColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
                _resourceDictionary.Add("sapMenuSelectionBorderColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
                // This is another bare Color rather than a brush, taken from the selected colour.
                // The tab hover border on the next line uses the brand colour instead.
                _resourceDictionary.Add("sapTabIconGlowColor", baseColors["sapSelectedColor"]);
                _resourceDictionary.Add("sapTabIconHoverBorderColor", new SolidColorBrush(baseColors["sapBrandColor"]));
                // "Transparent" is looked up in the caller's table rather than taken from the
                // framework's built-in transparent colour. Its value is whatever the caller
                // supplied. If the key is absent, the first line that reads it throws, and all
                // later entries are skipped.
                _resourceDictionary.Add("sapOverflowIconButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapOverflowIconButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapNewTabIconButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapNewTabIconButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                // The tab outline keys reuse the list border colour. The white overflow line reads
                // the base colour, not a literal white, so it follows the theme's base colour.
                _resourceDictionary.Add("sapTabsBackgroundBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapTabsOverflowGrayLineColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapTabsOverflowWhiteLineColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapTabsBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapTabsHoverBackground", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapTabSelectedTopLineColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // Both gradient colour entries store the same bare shell Color. With equal stops,
                // whatever gradient a style builds from them is flat. Both are Color values, not
                // brushes.
                _resourceDictionary.Add("sapTabSelectedBackgroundGradientColor1", baseColors["sapShellColor"]);
                _resourceDictionary.Add("sapTabSelectedBackgroundGradientColor2", baseColors["sapShellColor"]);
                _resourceDictionary.Add("sapTabContainerBottomLineColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapTabSeparatorLineColor", new SolidColorBrush(baseColors["sapToolbar_SeparatorColor"]));
                // The busy colour feeds four entries here. The tab, progress and dark animation
                // entries are brushes, while sapLoadingAnimationColor on the next line is a bare
                // Color, so consumers of the two forms must expect different types.
                _resourceDictionary.Add("sapTabLoadingAnimationColor", new SolidColorBrush(baseColors["sapContent_BusyColor"]));
                _resourceDictionary.Add("sapLoadingAnimationColor", baseColors["sapContent_BusyColor"]);
                _resourceDictionary.Add("sapDialogButtonAreaProgressIndicatorColor", new SolidColorBrush(baseColors["sapContent_BusyColor"]));
                // The bright loading entry uses the page background and the dark one uses the busy
                // colour. The pair therefore changes when either base key changes.
                _resourceDictionary.Add("sapLoadingAnimationColorBright", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("sapLoadingAnimationColorDark", new SolidColorBrush(baseColors["sapContent_BusyColor"]));
                _resourceDictionary.Add("sapLaunchBarBackground", new SolidColorBrush(baseColors["sapShellColor"]));
                // The toolbar divider and the second and third bottom lines are transparent. Only
                // the first bottom line takes a visible colour, from the list border.
                _resourceDictionary.Add("sapToolBarButtonDeviderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapToolbarBottomLine1Color", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapToolbarBottomLine2Color", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapToolbarBottomLine3Color", new SolidColorBrush(baseColors["Transparent"]));
                // The control border and disabled border use the same list border colour, so the
                // disabled state differs only through the background below.
                _resourceDictionary.Add("sapControlBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapControlBackground", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapControlBorderColorDisabled", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // The disabled control background is sapList_Background after ApplyOpacity with
                // 0.4f. The same factor is used for the other disabled overlays and disabled text
                // colours below, so changing one without the others makes the disabled states differ.
                _resourceDictionary.Add("sapControlBackgroundDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapList_Background"], 0.4f)));
                // The caret background reuses the list background. Without the opacity step the
                // previous entry applies, it matches the enabled list surface.
                _resourceDictionary.Add("sapCaretBackgroundColor", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("sapStatusBarSeperatorColor", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapStatusBarSeperatorColor2", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapStatusBarBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapSecondBackground", new SolidColorBrush(baseColors["Transparent"]));
                // Launch box border gradient. One colour is the field border colour run through
                // Spin with 359f, then Desaturate with 5f, then Lighten with 43, paired with 0.9.
                // The other is the unchanged field border colour, paired with 1. The two points
                // share x 0.5 and differ only in y. The same expression is repeated for the
                // dropdown and input field borders, and in a faded form for the disabled input
                // border. Keep all four in step if those controls should match.
                _resourceDictionary.Add("sapLaunchBoxBorderColor", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_BorderColor"], 359f), 5f), 43), 0.9, baseColors["sapField_BorderColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                // The hover gradient only lightens, by 42, with no spin or desaturate step, and
                // uses the same 0.9 and 1 pairing and points as the normal border. The dropdown
                // and input field hover borders repeat this exact expression.
                _resourceDictionary.Add("sapLaunchBoxHoverBorderColor", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(baseColors["sapField_Hover_BorderColor"], 42), 0.9, baseColors["sapField_Hover_BorderColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                // The active border is a plain SolidColorBrush, while the normal and hover borders
                // are gradient brushes. Both are brushes, so a style bound to these keys must
                // accept any Brush, not only a solid one.
                _resourceDictionary.Add("sapLaunchBoxActiveBorderColor", new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
                _resourceDictionary.Add("sapLaunchBoxMagnifierIconColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapLaunchBoxBackgroundColor", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapLaunchBoxOutlineBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapLaunchBoxHitMarkerColor", new SolidColorBrush(baseColors["Transparent"]));
                // The left panel background uses the group content background. The hover, selected
                // and divider keys reuse list colours, so the tree follows the list styling.
                _resourceDictionary.Add("sapLeftPanelBackground", new SolidColorBrush(baseColors["sapGroup_ContentBackground"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemHoverBackgroundNew", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemSelectedBackground", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemDeviderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // These eight arrow and bullet entries, for normal, disabled, hover and selected
                // states, all take the list text colour. This mapping therefore gives the icons no
                // state difference.
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorDisabled", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // The add-to-favourites button is made transparent throughout: icon, disabled
                // icon, border and background. The same is done for the pin and refresh buttons
                // below.
                _resourceDictionary.Add("sapAddToFavoritesButtonIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonIconColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapAddToFavoritesButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                // The right panel header uses the shell colour with a list-border outline, the
                // same pairing as the tab selection colours above.
                _resourceDictionary.Add("sapRightPanelHeaderBackground", new SolidColorBrush(baseColors["sapShellColor"]));
                _resourceDictionary.Add("sapRightPanelHeaderBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapRightPanelPinButtonIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelPinButtonIconColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelPinButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelPinButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelRefreshButtonIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelRefreshButtonIconColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelRefreshButtonBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapRightPanelRefreshButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                // The four track and button entries from here share the scrollbar track colour,
                // including the disabled background, so disabled and enabled scrollbars match.
                _resourceDictionary.Add("sapScrollBarBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarDisabledBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarButtonBorderColor", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                _resourceDictionary.Add("sapScrollBarButtonRegularBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                // The scrollbar button hover uses the brand colour, while the pressed background
                // is transparent. The thumb uses its own face and hover face colours.
                _resourceDictionary.Add("sapScrollBarButtonHoverBackground", new SolidColorBrush(baseColors["sapBrandColor"]));
                _resourceDictionary.Add("sapScrollBarButtonDownBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarThumbBackgroundRegular", new SolidColorBrush(baseColors["sapScrollBar_FaceColor"]));
                _resourceDictionary.Add("sapScrollBarThumbBackgroundHover", new SolidColorBrush(baseColors["sapScrollBar_Hover_FaceColor"]));
                _resourceDictionary.Add("sapHorizontalScrollBarBackground", new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
                // The arrow icon entries for every state, and the scrollbar border, are
                // transparent.
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColor", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColorHover", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarButtonArrowIconColorDown", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapScrollBarBorderColor", new SolidColorBrush(baseColors["Transparent"]));
                // Grid splitter: the background comes from the content foreground, hover from the
                // active colour, and dragging from the selected colour. The symbol switches from
                // the lite button text colour to the contrast icon colour while dragging.
                _resourceDictionary.Add("sapGridsplitterBackgroundColor", new SolidColorBrush(baseColors["sapContent_ForegroundColor"]));
                _resourceDictionary.Add("sapGridsplitterBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapGridsplitterBackgroundHoverColor", new SolidColorBrush(baseColors["sapActiveColor"]));
                _resourceDictionary.Add("sapGridsplitterBackgroundDraggingColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
                _resourceDictionary.Add("sapGridsplitterSymbolDraggingColor", new SolidColorBrush(baseColors["sapContent_ContrastIconColor"]));
                _resourceDictionary.Add("sapGridsplitterSymbolColor", new SolidColorBrush(baseColors["sapButton_Lite_TextColor"]));
                _resourceDictionary.Add("sapSysSelSplitterBackgroundColor", new SolidColorBrush(baseColors["sapContent_ForegroundColor"]));
                _resourceDictionary.Add("sapSysSelGridsplitterOverlayColor", new SolidColorBrush(baseColors["sapBaseColor"]));
                // Both button border keys read the same button border colour. The focused and
                // disabled borders are transparent, so focus and disabled state do not show
                // through the border from this mapping.
                _resourceDictionary.Add("sapRegularBelizeButtonBorder", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColor", new SolidColorBrush(baseColors["sapButton_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorHover", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorFocused", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapButtonBorderColorPressed", new SolidColorBrush(baseColors["sapButton_Active_BorderColor"]));
                _resourceDictionary.Add("sapButtonBorderColorDisabled", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapButtonBackground", new SolidColorBrush(baseColors["sapButton_Background"]));
                // The transparent-button background reads the lite button background from the
                // table rather than the "Transparent" key. Its look depends on that base value.
                _resourceDictionary.Add("sapTransparentButtonBackground", new SolidColorBrush(baseColors["sapButton_Lite_Background"]));
                _resourceDictionary.Add("sapButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapFooterButtonBackgroundHover", new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
                _resourceDictionary.Add("sapFooterButtonBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapButtonBackgroundPressed", new SolidColorBrush(baseColors["sapButton_Active_Background"]));
                _resourceDictionary.Add("sapButtonBackgroundChecked", new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
                _resourceDictionary.Add("sapButtonInnerBorderColor", new SolidColorBrush(baseColors["sapButton_Lite_BorderColor"]));
                _resourceDictionary.Add("sapButtonInnerBorderColorHover", new SolidColorBrush(baseColors["sapButton_Lite_BorderColor"]));
                // These two shadow entries are bare Color values taken from the caller's
                // "Transparent" key, not brushes.
                _resourceDictionary.Add("sapContentShadowColor", baseColors["Transparent"]);
                _resourceDictionary.Add("sapContentShadowColorToggled", baseColors["Transparent"]);
                _resourceDictionary.Add("sapHeaderButtonBackground", new SolidColorBrush(baseColors["Transparent"]));
                // The header button hover darkens the brand colour by 23, where the header
                // background above uses 13. The shell window header hover on a later line repeats
                // this expression, so change both together.
                _resourceDictionary.Add("sapHeaderButtonBackgroundHover", new SolidColorBrush(ColorCalculations.Darken(baseColors["sapBrandColor"], 23)));
                _resourceDictionary.Add("sapHeaderButtonBackgroundPressed", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapHeaderButtonBorderColorPressed", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapHeaderButtonHoverBorder", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));
                _resourceDictionary.Add("sapShellwindowHeaderButtonBackgroundHover", new SolidColorBrush(ColorCalculations.Darken(baseColors["sapBrandColor"], 23)));
                _resourceDictionary.Add("sapShellwindowHeaderButtonBackgroundPressed", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapShellwindowHeaderButtonHoverBorder", new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));
                // Default (emphasised) button colours map one-to-one onto the emphasised base keys
                // for background, hover, pressed and border.
                _resourceDictionary.Add("sapDefaultButtonBackgroundColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Background"]));
                _resourceDictionary.Add("sapDefaultButtonHoverBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_BorderColor"]));
                _resourceDictionary.Add("sapDefaultButtonBackgroundHoverColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_Background"]));
                _resourceDictionary.Add("sapDefaultButtonPressedBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_BorderColor"]));
                _resourceDictionary.Add("sapDefaultButtonBackgroundPressedColor", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_Background"]));
                _resourceDictionary.Add("sapDefaultButtonBorderColor", new SolidColorBrush(baseColors["sapButton_Emphasized_BorderColor"]));
                // The check box icon reuses the field border, field background and field hover
                // border, so it follows the input field colours.
                _resourceDictionary.Add("sapCheckBoxIconBorderColor", new SolidColorBrush(baseColors["sapField_BorderColor"]));
                _resourceDictionary.Add("sapCheckBoxIconColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
                _resourceDictionary.Add("sapCheckBoxIconBackground", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapCheckBoxIconHoverBorder", new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
                // The disabled check box overlay applies opacity 0.4f to the shell colour. This is
                // the same factor as the other disabled entries but a different base colour.
                _resourceDictionary.Add("sapCheckBoxDisabledOverlay", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapShellColor"], 0.4f)));
                _resourceDictionary.Add("sapCheckBoxReadOnlyBackground", new SolidColorBrush(baseColors["sapField_ReadOnly_Background"]));
                // The dropdown pressed background is the plain field background, and only the
                // hover background differs from the idle field.
                _resourceDictionary.Add("sapDropDownHoverColor", new SolidColorBrush(baseColors["sapField_Hover_Background"]));
                _resourceDictionary.Add("sapDropDownDownColor", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapDropDownBorderDownColor", new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
                // Same border gradient as the launch box border. If the two should stay identical,
                // edit both expressions.
                _resourceDictionary.Add("sapDropDownBorderColor", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_BorderColor"], 359f), 5f), 43), 0.9, baseColors["sapField_BorderColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                _resourceDictionary.Add("sapDropDownBorderHoverColor", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(baseColors["sapField_Hover_BorderColor"], 42), 0.9, baseColors["sapField_Hover_BorderColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                // Dropdown item hover, selected and selected-hover backgrounds map onto the three
                // list states, matching the list box and settings tab entries further down.
                _resourceDictionary.Add("sapDropDownItemHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapDropDownItemSelectedBackgroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapDropDownItemSelectedHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("sapDropDownPopupBackground", new SolidColorBrush(baseColors["sapList_Background"]));
                // Both popup borders apply opacity 0.35f to the contrast shadow colour. This
                // factor appears only in these two entries.
                _resourceDictionary.Add("sapMenuPopupBorderColor", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapContent_ContrastShadowColor"], 0.35f)));
                _resourceDictionary.Add("sapDropDownPopupBorderColor", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapContent_ContrastShadowColor"], 0.35f)));
                _resourceDictionary.Add("sapDropDownButtonTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                // A single derived solid colour, not a gradient: the field hover border goes
                // through Spin with 6.8334f and then Lighten with 47.8431f.
                _resourceDictionary.Add("sapDropDownButtonBorderColor", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Spin(baseColors["sapField_Hover_BorderColor"], 6.8334f), 47.8431f)));
                // Slider colours map one-to-one onto slider base keys. The disabled value track
                // reuses the plain slider background, so a disabled filled segment looks like the
                // empty track.
                _resourceDictionary.Add("sapSliderTrackBackground", new SolidColorBrush(baseColors["sapSlider_Background"]));
                _resourceDictionary.Add("sapSliderTrackBorder", new SolidColorBrush(baseColors["sapSlider_BorderColor"]));
                _resourceDictionary.Add("sapSliderTrackValueBackground", new SolidColorBrush(baseColors["sapSlider_Selected_Background"]));
                _resourceDictionary.Add("sapSliderTrackValueBackgroundDisabled", new SolidColorBrush(baseColors["sapSlider_Background"]));
                _resourceDictionary.Add("sapSliderThumbBorderColor", new SolidColorBrush(baseColors["sapSlider_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbBorderColorHover", new SolidColorBrush(baseColors["sapSlider_Hover_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbBorderColorDragged", new SolidColorBrush(baseColors["sapSlider_Active_HandleBorderColor"]));
                _resourceDictionary.Add("sapSliderThumbFillColor", new SolidColorBrush(baseColors["sapSlider_HandleBackground"]));
                _resourceDictionary.Add("sapSliderThumbFillColorHover", new SolidColorBrush(baseColors["sapSlider_Hover_HandleBackground"]));
                // The high-contrast thumb hover fill is transparent. The other thumb fills come
                // from slider handle keys.
                _resourceDictionary.Add("sapSliderThumbFillColorHoverHC", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapSliderThumbFillColorDragged", new SolidColorBrush(baseColors["sapSlider_Active_HandleBackground"]));
                _resourceDictionary.Add("sapListBoxItemHoverBackgroundColorNew", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("sapListBoxItemSelectionBackgroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("sapInputFieldBackground", new SolidColorBrush(baseColors["sapField_Background"]));
                // The input field border repeats the launch box gradient, and the hover border on
                // the next line repeats its hover gradient.
                _resourceDictionary.Add("sapInputFieldBorderColor", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_BorderColor"], 359f), 5f), 43), 0.9, baseColors["sapField_BorderColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                _resourceDictionary.Add("sapInputFieldBorderColorHover", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(baseColors["sapField_Hover_BorderColor"], 42), 0.9, baseColors["sapField_Hover_BorderColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                _resourceDictionary.Add("sapInputFieldActiveBorderColor", new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
                // Disabled input border: the same gradient colours as the normal border, each then
                // passed through ApplyOpacity with 0.4f. The opacity step is applied last, after
                // the spin, desaturate and lighten steps. The two points and the 0.9 and 1 pairing
                // are unchanged.
                _resourceDictionary.Add("sapInputFieldBorderColorDisabled", ColorCalculations.GetLinearGradientBrush(ColorCalculations.ApplyOpacity(ColorCalculations.Lighten(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_BorderColor"], 359f), 5f), 43), 0.4f), 0.9, ColorCalculations.ApplyOpacity(baseColors["sapField_BorderColor"], 0.4f), 1, new Point(0.5, 0), new Point(0.5, 1)));
                // The disabled input background is the unfaded field background, so in this
                // mapping the disabled state is carried by the border and the text colour.
                _resourceDictionary.Add("sapInputFieldBackgroundDisabled", new SolidColorBrush(baseColors["sapField_Background"]));
                _resourceDictionary.Add("sapInputFieldBorderColorReadOnly", new SolidColorBrush(baseColors["sapField_ReadOnly_BorderColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundReadOnly", new SolidColorBrush(baseColors["sapField_ReadOnly_Background"]));
                _resourceDictionary.Add("sapRequiredFieldStarColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundWarning", new SolidColorBrush(baseColors["sapField_WarningBackground"]));
                // The warning border gradient pairs the warning colour after Spin with 24f and
                // Lighten with 33f against the unchanged warning colour. The hover entry on the
                // next line is identical, so the warning border does not change on hover.
                _resourceDictionary.Add("sapInputFieldBorderColorWarning", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(ColorCalculations.Spin(baseColors["sapField_WarningColor"], 24f), 33f), 0.9, baseColors["sapField_WarningColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                _resourceDictionary.Add("sapInputFieldBorderColorWarningHover", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(ColorCalculations.Spin(baseColors["sapField_WarningColor"], 24f), 33f), 0.9, baseColors["sapField_WarningColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                // The warning and error hover backgrounds both use the generic field hover
                // background, not a warning- or error-specific colour.
                _resourceDictionary.Add("sapInputFieldBackgroundWarningHover", new SolidColorBrush(baseColors["sapField_Hover_Background"]));
                _resourceDictionary.Add("sapInputFieldBackgroundWarningReadOnly", new SolidColorBrush(baseColors["sapField_WarningBackground"]));
                // The read-only and active warning borders are solid brushes of the unchanged
                // warning colour, not gradients.
                _resourceDictionary.Add("sapInputFieldBorderColorWarningReadOnly", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorWarningActive", new SolidColorBrush(baseColors["sapField_WarningColor"]));
                _resourceDictionary.Add("sapInputFieldBackgroundError", new SolidColorBrush(baseColors["sapField_InvalidBackground"]));
                // The error border gradient uses the invalid colour after Spin with 331f,
                // Desaturate with 9f and Lighten with 42, paired with 0.9, against the unchanged
                // invalid colour paired with 1. The hover entry two lines below repeats it
                // exactly.
                _resourceDictionary.Add("sapInputFieldBorderColorError", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_InvalidColor"], 331f), 9f), 42), 0.9, baseColors["sapField_InvalidColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                _resourceDictionary.Add("sapInputFieldBackgroundErrorHover", new SolidColorBrush(baseColors["sapField_Hover_Background"]));
                _resourceDictionary.Add("sapInputFieldBorderColorErrorHover", ColorCalculations.GetLinearGradientBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_InvalidColor"], 331f), 9f), 42), 0.9, baseColors["sapField_InvalidColor"], 1, new Point(0.5, 0), new Point(0.5, 1)));
                _resourceDictionary.Add("sapInputFieldBackgroundErrorReadOnly", new SolidColorBrush(baseColors["sapField_InvalidBackground"]));
                _resourceDictionary.Add("sapInputFieldBorderColorErrorReadOnly", new SolidColorBrush(baseColors["sapField_InvalidColor"]));
                _resourceDictionary.Add("sapInputFieldBorderColorErrorActive", new SolidColorBrush(baseColors["sapField_InvalidColor"]));
                _resourceDictionary.Add("sapInputFieldSelectionColor", new SolidColorBrush(baseColors["sapField_InvalidColor"]));
                // The toolbar background is transparent, and its border reuses the group title
                // border like the window border above.
                _resourceDictionary.Add("sapToolBarBackground", new SolidColorBrush(baseColors["Transparent"]));
                _resourceDictionary.Add("sapToolBarBorderColor", new SolidColorBrush(baseColors["sapGroup_TitleBorderColor"]));
                _resourceDictionary.Add("sapCanvasBackground", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                // Table colours reuse the list colours. The lead selection has a selection colour
                // and a transparent second colour, and header hover and pressed use the list hover
                // and active backgrounds.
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
                // There are two focus colours, the normal focus colour and its contrast variant.
                // The grid splitter focus reuses the first.
                _resourceDictionary.Add("sapFocusVisualColor1", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                _resourceDictionary.Add("sapFocusVisualColor2", new SolidColorBrush(baseColors["sapContent_ContrastFocusColor"]));
                _resourceDictionary.Add("sapGridSplitterFocusColor", new SolidColorBrush(baseColors["sapContent_FocusColor"]));
                // All four pictogram colour entries take the highlight colour, and only the
                // background differs. Tab icons below follow the same pattern with the text
                // colour.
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
                // Each message entry and its matching sapNegative or sapPositive entry read the
                // same base key, so the two keys always carry equal colours.
                _resourceDictionary.Add("sapMessageError", new SolidColorBrush(baseColors["sapNegativeColor"]));
                _resourceDictionary.Add("sapMessageWarning", new SolidColorBrush(baseColors["sapWarningColor"]));
                _resourceDictionary.Add("sapMessageSuccess", new SolidColorBrush(baseColors["sapPositiveColor"]));
                _resourceDictionary.Add("sapMessageBarDefault", new SolidColorBrush(baseColors["sapBaseColor"]));
                _resourceDictionary.Add("sapNegative", new SolidColorBrush(baseColors["sapNegativeColor"]));
                _resourceDictionary.Add("sapPositive", new SolidColorBrush(baseColors["sapPositiveColor"]));
                // Tree bullet and folder icon colours use the list text colour, the same as the
                // left panel tree icons.
                _resourceDictionary.Add("TreeViewBulletColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("TreeViewFolderIconColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // This is a bare Color from "Transparent", not a brush.
                _resourceDictionary.Add("FocusContrastColorDark", baseColors["Transparent"]);
                // Icon bitmaps use the label colour, while the taskbar variant uses the page
                // background colour.
                _resourceDictionary.Add("FontIconBitmapsBrush", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("TaskbarFontIconBitmapsBrush", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                // Segmented buttons map each state onto the matching button base key: normal,
                // hover, pressed, checked and checked-hover, for background, border and text.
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
                // The settings tabs reuse the list selection, hover and border colours. The
                // selected foreground uses the highlight colour.
                _resourceDictionary.Add("SettingsTabSelectionBackGroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("SettingsTabSelectionHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("SettingsTabHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
                _resourceDictionary.Add("SettingsTabBackGroundColor", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("SettingsTabSelectionBorderColor", new SolidColorBrush(baseColors["sapList_SelectionBorderColor"]));
                _resourceDictionary.Add("SettingsTabHoverBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("SettingsTabBorderColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("SettingsTabIconColor", new SolidColorBrush(baseColors["sapContent_NonInteractiveIconColor"]));
                _resourceDictionary.Add("SettingsGroupBoxHeaderColor", new SolidColorBrush(baseColors["sapList_Background"]));
                _resourceDictionary.Add("SettingsTabSelectedForegroundColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("ScrollViewerBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("WorkspaceHeaderBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
                _resourceDictionary.Add("DragDropBorderBrush1", new SolidColorBrush(baseColors["sapHighlightColor"]));
                // The second drag-drop brush is the highlight colour after ApplyOpacity with 0.5f.
                // Its partner on the line above is the unfaded highlight.
                _resourceDictionary.Add("DragDropBorderBrush2", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapHighlightColor"], 0.5f)));
                _resourceDictionary.Add("NewTabPageGroupBoxHeaderBackGroundColor", new SolidColorBrush(baseColors["sapList_HeaderBackground"]));
                _resourceDictionary.Add("NewTabPageGroupBoxHeaderBorderColor", new SolidColorBrush(baseColors["sapTile_BorderColor"]));
                _resourceDictionary.Add("NewTabPageGroupBoxItemDividerColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                // The group box shadow is stored as a bare Color from the content shadow colour,
                // not as a brush.
                _resourceDictionary.Add("NewTabPageGroupBoxShadowColor", baseColors["sapContent_ShadowColor"]);
                // The index page header colours: expanded and expanded-hover both use the
                // selection background, while plain hover uses the list border colour.
                _resourceDictionary.Add("IndexPageGroupBoxHeaderExpandedBackGroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("IndexPageGroupBoxHeaderExpandedHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                _resourceDictionary.Add("IndexPageGroupBoxHeaderHoverBackGroundColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("IndexPageSelectedBottomLineColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("IndexPageItemHoverColor", new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
                _resourceDictionary.Add("IndexPageItemHighlightedColor", new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
                // Text colours start here. Title and header text take the contrast text colour,
                // shown over the darkened brand headers above.
                _resourceDictionary.Add("sapShellWindowTitleTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapWindowTitleTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapWindowMenuTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMessageTitleColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuItemTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMenuItemTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // Disabled menu text is the list text colour after Desaturate with 36 and then
                // Lighten with 34. The disabled control text entry further down repeats this
                // expression, so the two stay in step only if both are edited.
                _resourceDictionary.Add("sapMenuItemTextColorDisabled", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(baseColors["sapList_TextColor"], 36), 34)));
                _resourceDictionary.Add("sapTabsTextColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
                _resourceDictionary.Add("sapTabsUnselectedTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLaunchTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapLaunchCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLaunchInitialTextColor", new SolidColorBrush(baseColors["sapField_PlaceholderTextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTree2TextColor", new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorHover", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorHoverNew", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapLeftNavigationPanelWorkCenterTitleTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapRightPanelHeaderTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapButtonTextColor", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                _resourceDictionary.Add("sapButtonTextColorHover", new SolidColorBrush(baseColors["sapButton_Hover_TextColor"]));
                _resourceDictionary.Add("sapButtonTextColorPressed", new SolidColorBrush(baseColors["sapButton_Active_TextColor"]));
                // Disabled button text uses the normal button text colour unchanged, unlike the
                // check box, input and list box disabled text, which are faded.
                _resourceDictionary.Add("sapButtonTextColorDisabled", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                _resourceDictionary.Add("sapToggleButtonToggledTextColor", new SolidColorBrush(baseColors["sapButton_Selected_TextColor"]));
                _resourceDictionary.Add("sapIconButtonTextColor", new SolidColorBrush(baseColors["sapButton_IconColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColor", new SolidColorBrush(baseColors["sapButton_Emphasized_TextColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColorHover", new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_TextColor"]));
                _resourceDictionary.Add("sapDefaultButtonTextColorPressed", new SolidColorBrush(baseColors["sapButton_Emphasized_Active_TextColor"]));
                _resourceDictionary.Add("sapFooterButtonTextColor", new SolidColorBrush(baseColors["sapButton_TextColor"]));
                _resourceDictionary.Add("sapHeaderButtonPressedTextColor", new SolidColorBrush(baseColors["sapButton_Emphasized_TextColor"]));
                _resourceDictionary.Add("sapControlTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapCompactHeaderTextColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
                _resourceDictionary.Add("sapControlTextColorDisabled", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(baseColors["sapList_TextColor"], 36), 34)));
                _resourceDictionary.Add("sapHeaderTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapShellwindowHeaderTextColor", new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
                _resourceDictionary.Add("sapDialogCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLabelTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapCheckBoxTextColorReadOnly", new SolidColorBrush(baseColors["sapList_BorderColor"]));
                _resourceDictionary.Add("sapCheckBoxTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                // Disabled check box text applies opacity 0.4f to the field text colour. The
                // disabled input and list box text entries use the same factor.
                _resourceDictionary.Add("sapCheckBoxTextColorDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapField_TextColor"], 0.4f)));
                _resourceDictionary.Add("sapDropDownTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapDropDownTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapInputFieldTextColor", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapInputFieldTextColorDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapField_TextColor"], 0.4f)));
                _resourceDictionary.Add("sapInputFieldTextColorReadOnly", new SolidColorBrush(baseColors["sapField_TextColor"]));
                _resourceDictionary.Add("sapMessagePopupTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapListBoxTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapListBoxTextColorDisabled", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapList_TextColor"], 0.4f)));
                _resourceDictionary.Add("sapListBoxTextColorHover", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapListBoxTextColorHoverNew", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapListBoxTextColorSelection", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapMessageDialogTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                // Both table header text entries, normal and hover, read the list header text
                // colour, so hover does not change header text here.
                _resourceDictionary.Add("sapTableHeaderTextColorHover", new SolidColorBrush(baseColors["sapList_HeaderTextColor"]));
                _resourceDictionary.Add("sapTableHeaderTextColor", new SolidColorBrush(baseColors["sapList_HeaderTextColor"]));
                _resourceDictionary.Add("sapTableTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapStatusbarTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapLoadingWindowTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapAboutTextColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                _resourceDictionary.Add("sapNewTabPageCategoryTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapNewTabPageTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapWelcomeMessageTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapIndexNewTabPageTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapIndexNewTabPageWCTextColor", new SolidColorBrush(baseColors["sapTextColor"]));
                _resourceDictionary.Add("sapIndexPageOverviewTextColor", new SolidColorBrush(baseColors["sapList_TextColor"]));
                _resourceDictionary.Add("sapIndexNewTabPageIconColor", new SolidColorBrush(baseColors["sapContent_LabelColor"]));
                // Link text on the index page reads "sapLinkColor". It is the only entry that uses
                // that base key.
                _resourceDictionary.Add("sapNewTabIndexPageLinkTextColor", new SolidColorBrush(baseColors["sapLinkColor"]));
                // The check box hover background reads the selected hover background, a base key
                // used nowhere else in this mapping.
                _resourceDictionary.Add("sapCheckBoxIconHoverBackground", new SolidColorBrush(baseColors["sapContent_Selected_Hover_Background"]));
                _resourceDictionary.Add("sapTileTextColor", new SolidColorBrush(baseColors["sapTile_TextColor"]));
                // This is the last entry. New entries appended after it are the first to be lost
                // when any earlier lookup fails.
                _resourceDictionary.Add("sapPageHeaderBackground", new SolidColorBrush(baseColors["sapObjectHeader_Background"]));
            }
            catch (System.Exception ex)
            {
                // Catches every exception type, logs only its message at verbose level and does
                // not rethrow. The caller cannot tell a complete mapping from a partial one, and
                // the exception type and stack are not logged.
                Log.Verbose("Could not map theme data: ", ex.Message);
            }
            // Returns the instance's own dictionary in both the success and the failure case. It
            // may be missing every entry after the step that failed.
            return _resourceDictionary;
        }
        #endregion
    }
}
