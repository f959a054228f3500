/*
 * Builds a WPF ResourceDictionary of theme brushes and colors for the EveningHorizon theme from a
 * caller-supplied table of named base colors. MapColors reads base colors by string key and wraps
 * each in a new SolidColorBrush, or passes it through ColorCalculations helpers first, then adds
 * it under a target resource key. A few entries hold a raw Color instead of a brush, and some hold
 * gradient brushes built by ColorCalculations.GetLinearGradientBrush. Entries go into one
 * dictionary held in an instance field and returned to the caller, so the instance and the caller
 * share that object. Any exception stops the filling, is logged, and the dictionary as filled so
 * far is still returned.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using com.sap.nw.nwbc.util.trace;

namespace NwbcThemes.EveningHorizon
{
    /// <summary>
    /// Implements IThemeDataMapping by turning a table of named base colors into WPF resources
    /// under the key names the shell's styles look up.
    /// </summary>
    public class EveningHorizonColorMapping : IThemeDataMapping
    {
    /// <summary>
    /// Created once per instance and filled by MapColors. A second MapColors call on the same
    /// instance adds to this same dictionary. Its first Add hits an existing key, and
    /// ResourceDictionary rejects duplicate keys with an exception. The catch swallows it, so the
    /// caller gets the dictionary from the first call unchanged.
    /// </summary>
    ResourceDictionary _resourceDictionary = new ResourceDictionary();

    /// <summary>
    /// Requires baseColors to hold every key read below, including the literal key "Transparent". A
    /// null table fails at the first lookup and returns the dictionary with nothing added. Entries
    /// are added in source order, so the position of a line decides whether it survives an earlier
    /// missing key.
    /// </summary>
    public ResourceDictionary MapColors(Dictionary<string, Color> baseColors)
    {
      // Every lookup and Add sits inside this one try, so the first failure ends the whole mapping
      // instead of skipping just that entry.
      try
      {
        // Active header keys take sapShellColor directly. Each Add builds its own SolidColorBrush,
        // so the two header entries are distinct brush objects with equal colors.
        _resourceDictionary.Add("sapWindowHeaderBackgroundColor", new SolidColorBrush(baseColors["sapShellColor"]));
        _resourceDictionary.Add("sapWindowHeaderBackgroundColor2", new SolidColorBrush(baseColors["sapShellColor"]));
        // Inactive header color is traced as Desaturate(sapShellColor, 5), whose result goes to
        // Lighten(..., 5). It is computed again for the second inactive key, so a change here must
        // be copied there to keep both headers alike.
        _resourceDictionary.Add("sapWindowHeaderBackgroundColorInactive", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(baseColors["sapShellColor"], 5), 5)));
        _resourceDictionary.Add("sapWindowHeaderBackgroundColor2Inactive", new SolidColorBrush(ColorCalculations.Lighten(ColorCalculations.Desaturate(baseColors["sapShellColor"], 5), 5)));
        // Window and shell-window backgrounds share sapBackgroundColor. Later,
        // sapCanvasBackground, ScrollViewerBackgroundColor and WorkspaceHeaderBackgroundColor also
        // read it, so changing that base color changes all of them.
        _resourceDictionary.Add("sapWindowBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
        _resourceDictionary.Add("sapShellWindowBackgroundColor", new SolidColorBrush(baseColors["sapBackgroundColor"]));
        // The system selector, about window, window button border and dialog button area all read
        // sapBaseColor, each through its own new brush.
        _resourceDictionary.Add("sapSystemSelectorBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
        _resourceDictionary.Add("sapSystemSelectorHorizontalBorderColor", new SolidColorBrush(baseColors["sapList_HeaderBorderColor"]));
        _resourceDictionary.Add("sapWindowBorderColor", new SolidColorBrush(baseColors["sapGroup_TitleBorderColor"]));
        _resourceDictionary.Add("sapAboutWindowBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
        // Stores a raw Color, not a brush, as do sapWindowBorderColorInactive below and a handful
        // of later keys. A style that binds one of these where a Brush is expected gets the wrong
        // type, so the value kind must match its consumer.
        _resourceDictionary.Add("sapWindowBorderColorActive", baseColors["sapGroup_TitleBorderColor"]);
        _resourceDictionary.Add("sapWindowBorderColorInactive", baseColors["sapGroup_TitleBorderColor"]);
        _resourceDictionary.Add("sapWindowButtonBorderColor", new SolidColorBrush(baseColors["sapBaseColor"]));
        _resourceDictionary.Add("sapWindowButtonDownFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("sapDialogButtonAreaBackgroundColor", new SolidColorBrush(baseColors["sapBaseColor"]));
        _resourceDictionary.Add("sapDialogButtonAreaBorderColor", new SolidColorBrush(baseColors["sapPageFooter_BorderColor"]));
        _resourceDictionary.Add("sapDialogUnderlineDefault", new SolidColorBrush(baseColors["sapPageFooter_BorderColor"]));
        _resourceDictionary.Add("sapMenuItemHoverBackgroundColor", new SolidColorBrush(baseColors["sapList_Hover_Background"]));
        _resourceDictionary.Add("sapMenuSeparatorColor", new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapMenuPopupBackground", new SolidColorBrush(baseColors["sapBaseColor"]));
        // The menu popup and drop-down popup borders both pass sapContent_ContrastShadowColor
        // through ApplyOpacity with .35f. Each call yields its own color value, which is wrapped
        // in its own brush.
        _resourceDictionary.Add("sapMenuPopupBorderColor", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapContent_ContrastShadowColor"], .35f)));
        _resourceDictionary.Add("sapDropDownPopupBorderColor", new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapContent_ContrastShadowColor"], .35f)));
        // All three cascading-arrow states, normal, hover and disabled, read sapHighlightColor, so
        // they show no state difference unless the keys are remapped.
        _resourceDictionary.Add("sapCascadingMenuArrowIconFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("sapCascadingMenuArrowIconHoverFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("sapCascadingMenuArrowIconDisabledFillColor", new SolidColorBrush(baseColors["sapHighlightColor"]));
        // Check icon fills for every state and the selection border read sapSelectedColor.
        // sapTabIconGlowColor two entries below reads the same base color but is stored as a
        // Color.
        _resourceDictionary.Add("sapMenuCheckIconFillColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
        _resourceDictionary.Add("sapMenuCheckIconHoverFillColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
        _resourceDictionary.Add("sapMenuCheckIconDisabledFillColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
        _resourceDictionary.Add("sapMenuSelectionBorderColor", new SolidColorBrush(baseColors["sapSelectedColor"]));
        // Raw Color entry: the base color is boxed into the dictionary as is, with no brush.
        _resourceDictionary.Add("sapTabIconGlowColor", baseColors["sapSelectedColor"]);
        // Tab icon hover border reads sapBrandColor. Later, sapScrollBarButtonHoverBackground is
        // the only other entry here that reads it.
        _resourceDictionary.Add("sapTabIconHoverBorderColor", new SolidColorBrush(baseColors["sapBrandColor"]));
        // "Transparent" is an ordinary key in baseColors, not the WPF Colors.Transparent constant.
        // Whatever color the caller stores under it is what all these "Transparent" entries get,
        // and a table without it fails at this first use.
        _resourceDictionary.Add("sapOverflowIconButtonBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapOverflowIconButtonBorderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapNewTabIconButtonBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapNewTabIconButtonBorderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        // Tab background border and both overflow line colors: the gray line and border read
        // sapList_BorderColor, while the white line reads sapBaseColor.
        _resourceDictionary.Add("sapTabsBackgroundBorderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapTabsOverflowGrayLineColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapTabsOverflowWhiteLineColor",
          new SolidColorBrush(baseColors["sapBaseColor"]));
        _resourceDictionary.Add("sapTabsBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        // Tab hover reuses sapList_Hover_Background, the same base color read by the menu, tree,
        // drop-down, list box and table hover keys.
        _resourceDictionary.Add("sapTabsHoverBackground",
          new SolidColorBrush(baseColors["sapList_Hover_Background"]));
        _resourceDictionary.Add("sapTabSelectedTopLineColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        // Both selected-tab gradient entries are raw Colors read from sapShellColor, so any
        // gradient built from them by a consumer has two equal stops.
        _resourceDictionary.Add("sapTabSelectedBackgroundGradientColor1",
          baseColors["sapShellColor"]);
        _resourceDictionary.Add("sapTabSelectedBackgroundGradientColor2",
          baseColors["sapShellColor"]);
        _resourceDictionary.Add("sapTabContainerBottomLineColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapTabSeparatorLineColor",
          new SolidColorBrush(baseColors["sapToolbar_SeparatorColor"]));
        // sapContent_BusyColor feeds the tab loading brush, the raw sapLoadingAnimationColor
        // Color, the progress indicator brush and sapLoadingAnimationColorDark.
        _resourceDictionary.Add("sapTabLoadingAnimationColor",
          new SolidColorBrush(baseColors["sapContent_BusyColor"]));
        // Raw Color entry, unlike its neighbours, which wrap the same busy color in brushes.
        _resourceDictionary.Add("sapLoadingAnimationColor", baseColors["sapContent_BusyColor"]);
        _resourceDictionary.Add("sapDialogButtonAreaProgressIndicatorColor",
          new SolidColorBrush(baseColors["sapContent_BusyColor"]));
        // The bright loading color reads sapContent_ImagePlaceholderBackground, the only entry
        // that reads this base color.
        _resourceDictionary.Add("sapLoadingAnimationColorBright",
          new SolidColorBrush(baseColors["sapContent_ImagePlaceholderBackground"]));
        _resourceDictionary.Add("sapLoadingAnimationColorDark",
          new SolidColorBrush(baseColors["sapContent_BusyColor"]));
        // Launch bar background reads sapShellColor, like the window header and
        // sapControlBackground.
        _resourceDictionary.Add("sapLaunchBarBackground",
          new SolidColorBrush(baseColors["sapShellColor"]));
        // Of the four toolbar line keys, only the first bottom line reads a visible base color
        // (sapList_BorderColor). The divider and the other two lines read "Transparent".
        _resourceDictionary.Add("sapToolBarButtonDeviderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapToolbarBottomLine1Color",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapToolbarBottomLine2Color",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapToolbarBottomLine3Color",
          new SolidColorBrush(baseColors["Transparent"]));
        // Control border, normal and disabled, both read sapList_BorderColor, so the disabled
        // state differs only through the background below.
        _resourceDictionary.Add("sapControlBorderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapControlBackground",
          new SolidColorBrush(baseColors["sapShellColor"]));
        _resourceDictionary.Add("sapControlBorderColorDisabled",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        // Disabled control background: ApplyOpacity is called on sapList_Background with .4f. The
        // same .4f factor is used for the disabled checkbox overlay, disabled input border and the
        // disabled text keys further down.
        _resourceDictionary.Add("sapControlBackgroundDisabled",
          new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapList_Background"], .4f)));
        // Caret background reads sapList_Background without the opacity step used for the disabled
        // background just above.
        _resourceDictionary.Add("sapCaretBackgroundColor",
          new SolidColorBrush(baseColors["sapList_Background"]));
        // Both status bar separators read sapShell_InteractiveTextColor, which sapHeaderTextColor
        // and sapShellwindowHeaderTextColor also read later.
        _resourceDictionary.Add("sapStatusBarSeperatorColor",
          new SolidColorBrush(baseColors["sapShell_InteractiveTextColor"]));
        _resourceDictionary.Add("sapStatusBarSeperatorColor2",
          new SolidColorBrush(baseColors["sapShell_InteractiveTextColor"]));
        // Status bar border and sapSecondBackground read the caller's "Transparent" color.
        _resourceDictionary.Add("sapStatusBarBorderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapSecondBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        // Gradient border traced inside out: Spin(sapField_BorderColor, 6) feeds Desaturate(...,
        // 5), which feeds Darken(..., 44). That result is the first color, paired with .9, and the
        // raw sapField_BorderColor is the second, paired with 1. Both points have X .5 and Y 0 and
        // 1. The same expression is repeated for the drop-down and input field borders.
        _resourceDictionary.Add("sapLaunchBoxBorderColor",
          ColorCalculations.GetLinearGradientBrush(ColorCalculations.Darken(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_BorderColor"], 6), 5), 44), .9, baseColors["sapField_BorderColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        // Hover gradient keeps the second color and its 1 and point arguments from the normal
        // border, but the first color is sapField_Hover_BorderColor used directly, with no Spin,
        // Desaturate or Darken chain.
        _resourceDictionary.Add("sapLaunchBoxHoverBorderColor",
          ColorCalculations.GetLinearGradientBrush(baseColors["sapField_Hover_BorderColor"], .9, baseColors["sapField_BorderColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        // Active launch box border is a plain solid brush of sapField_Active_BorderColor, not a
        // gradient like the normal and hover states.
        _resourceDictionary.Add("sapLaunchBoxActiveBorderColor",
          new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
        _resourceDictionary.Add("sapLaunchBoxMagnifierIconColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("sapLaunchBoxBackgroundColor",
          new SolidColorBrush(baseColors["sapField_Background"]));
        // Outline border and hit marker read "Transparent". The magnifier icon above reads
        // sapHighlightColor and the background reads sapField_Background.
        _resourceDictionary.Add("sapLaunchBoxOutlineBorderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapLaunchBoxHitMarkerColor",
          new SolidColorBrush(baseColors["Transparent"]));
        // Left panel background reads sapGroup_ContentBackground. Hover and selected tree items
        // reuse the list hover and selection base colors.
        _resourceDictionary.Add("sapLeftPanelBackground",
          new SolidColorBrush(baseColors["sapGroup_ContentBackground"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemHoverBackgroundNew",
          new SolidColorBrush(baseColors["sapList_Hover_Background"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemSelectedBackground",
          new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemDeviderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        // Arrow and bullet icons in all four states, normal, disabled, hover and selection, read
        // sapList_TextColor. Eight separate brushes end up with one color.
        _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorDisabled",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorHover",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemArrowIconColorSelection",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorDisabled",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorHover",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftPanelTreeItemBulletPointIconColorSelection",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        // All four add-to-favorites button keys read "Transparent", so their look depends wholly
        // on what the caller stores under that key.
        _resourceDictionary.Add("sapAddToFavoritesButtonIconColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapAddToFavoritesButtonIconColorDisabled",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapAddToFavoritesButtonBorderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapAddToFavoritesButtonBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        // Right panel header reads sapShellColor with a sapList_BorderColor border.
        _resourceDictionary.Add("sapRightPanelHeaderBackground",
          new SolidColorBrush(baseColors["sapShellColor"]));
        _resourceDictionary.Add("sapRightPanelHeaderBorderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        // Every pin and refresh button key in this run reads "Transparent", icons included.
        _resourceDictionary.Add("sapRightPanelPinButtonIconColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapRightPanelPinButtonIconColorDisabled",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapRightPanelPinButtonBorderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapRightPanelPinButtonBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapRightPanelRefreshButtonIconColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapRightPanelRefreshButtonIconColorDisabled",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapRightPanelRefreshButtonBorderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapRightPanelRefreshButtonBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        // Scroll bar track, disabled track, button border, regular button background and the
        // horizontal bar background all read sapScrollBar_TrackColor.
        _resourceDictionary.Add("sapScrollBarBackground",
          new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
        _resourceDictionary.Add("sapScrollBarDisabledBackground",
          new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
        _resourceDictionary.Add("sapScrollBarButtonBorderColor",
          new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
        _resourceDictionary.Add("sapScrollBarButtonRegularBackground",
          new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
        // Button hover reads sapBrandColor, while the pressed state reads "Transparent".
        _resourceDictionary.Add("sapScrollBarButtonHoverBackground",
          new SolidColorBrush(baseColors["sapBrandColor"]));
        _resourceDictionary.Add("sapScrollBarButtonDownBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        // The thumb reads sapScrollBar_FaceColor normally and sapScrollBar_Hover_FaceColor on
        // hover. These are the only two thumb keys set here.
        _resourceDictionary.Add("sapScrollBarThumbBackgroundRegular",
          new SolidColorBrush(baseColors["sapScrollBar_FaceColor"]));
        _resourceDictionary.Add("sapScrollBarThumbBackgroundHover",
          new SolidColorBrush(baseColors["sapScrollBar_Hover_FaceColor"]));
        _resourceDictionary.Add("sapHorizontalScrollBarBackground",
          new SolidColorBrush(baseColors["sapScrollBar_TrackColor"]));
        // Arrow icons in all three states and the scroll bar border read "Transparent".
        _resourceDictionary.Add("sapScrollBarButtonArrowIconColor",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapScrollBarButtonArrowIconColorHover",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapScrollBarButtonArrowIconColorDown",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapScrollBarBorderColor",
          new SolidColorBrush(baseColors["Transparent"]));
        // Grid splitter background, hover and dragging read three different base colors:
        // foreground, active and selected. The symbol takes sapButton_Lite_TextColor normally and
        // sapContent_ContrastIconColor while dragging.
        _resourceDictionary.Add("sapGridsplitterBackgroundColor",
          new SolidColorBrush(baseColors["sapContent_ForegroundColor"]));
        _resourceDictionary.Add("sapGridsplitterBorderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapGridsplitterBackgroundHoverColor",
          new SolidColorBrush(baseColors["sapActiveColor"]));
        _resourceDictionary.Add("sapGridsplitterBackgroundDraggingColor",
          new SolidColorBrush(baseColors["sapSelectedColor"]));
        _resourceDictionary.Add("sapGridsplitterSymbolDraggingColor",
          new SolidColorBrush(baseColors["sapContent_ContrastIconColor"]));
        _resourceDictionary.Add("sapGridsplitterSymbolColor",
          new SolidColorBrush(baseColors["sapButton_Lite_TextColor"]));
        // System selector splitter shares sapContent_ForegroundColor with the grid splitter
        // background, and its overlay reads sapBaseColor.
        _resourceDictionary.Add("sapSysSelSplitterBackgroundColor",
          new SolidColorBrush(baseColors["sapContent_ForegroundColor"]));
        _resourceDictionary.Add("sapSysSelGridsplitterOverlayColor",
          new SolidColorBrush(baseColors["sapBaseColor"]));
        // sapRegularBelizeButtonBorder and sapButtonBorderColor both read sapButton_BorderColor,
        // through two separate brushes.
        _resourceDictionary.Add("sapRegularBelizeButtonBorder",
          new SolidColorBrush(baseColors["sapButton_BorderColor"]));
        _resourceDictionary.Add("sapButtonBorderColor",
          new SolidColorBrush(baseColors["sapButton_BorderColor"]));
        _resourceDictionary.Add("sapButtonBorderColorHover",
          new SolidColorBrush(baseColors["sapButton_Hover_BorderColor"]));
        // Focused and disabled button borders read "Transparent". Hover and pressed read their own
        // sapButton_ base colors.
        _resourceDictionary.Add("sapButtonBorderColorFocused",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapButtonBorderColorPressed",
          new SolidColorBrush(baseColors["sapButton_Active_BorderColor"]));
        _resourceDictionary.Add("sapButtonBorderColorDisabled",
          new SolidColorBrush(baseColors["Transparent"]));
        // Button backgrounds map one to one onto sapButton_ base colors. The footer hover
        // background shares sapButton_Hover_Background with the normal hover.
        _resourceDictionary.Add("sapButtonBackground",
          new SolidColorBrush(baseColors["sapButton_Background"]));
        _resourceDictionary.Add("sapTransparentButtonBackground",
          new SolidColorBrush(baseColors["sapButton_Lite_Background"]));
        _resourceDictionary.Add("sapButtonBackgroundHover",
          new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
        _resourceDictionary.Add("sapFooterButtonBackgroundHover",
          new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
        _resourceDictionary.Add("sapFooterButtonBorderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapButtonBackgroundPressed",
          new SolidColorBrush(baseColors["sapButton_Active_Background"]));
        _resourceDictionary.Add("sapButtonBackgroundChecked",
          new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
        // Both inner border keys read sapButton_Lite_BorderColor, so hover does not change the
        // inner border.
        _resourceDictionary.Add("sapButtonInnerBorderColor",
          new SolidColorBrush(baseColors["sapButton_Lite_BorderColor"]));
        _resourceDictionary.Add("sapButtonInnerBorderColorHover",
          new SolidColorBrush(baseColors["sapButton_Lite_BorderColor"]));
        // Both content shadow keys are raw Colors read from "Transparent", not brushes.
        _resourceDictionary.Add("sapContentShadowColor", baseColors["Transparent"]);
        _resourceDictionary.Add("sapContentShadowColorToggled", baseColors["Transparent"]);
        // Header buttons read sapButton_Lite_Background at rest and the sapShell_ hover and active
        // backgrounds when hovered or pressed. The shell-window header buttons below repeat the
        // same hover, pressed and border sources.
        _resourceDictionary.Add("sapHeaderButtonBackground",
          new SolidColorBrush(baseColors["sapButton_Lite_Background"]));
        _resourceDictionary.Add("sapHeaderButtonBackgroundHover",
          new SolidColorBrush(baseColors["sapShell_Hover_Background"]));
        _resourceDictionary.Add("sapHeaderButtonBackgroundPressed",
          new SolidColorBrush(baseColors["sapShell_Active_Background"]));
        _resourceDictionary.Add("sapHeaderButtonBorderColorPressed",
          new SolidColorBrush(baseColors["sapButton_Lite_Active_BorderColor"]));
        _resourceDictionary.Add("sapHeaderButtonHoverBorder",
          new SolidColorBrush(baseColors["sapButton_Lite_Hover_BorderColor"]));
        _resourceDictionary.Add("sapShellwindowHeaderButtonBackgroundHover",
          new SolidColorBrush(baseColors["sapShell_Hover_Background"]));
        _resourceDictionary.Add("sapShellwindowHeaderButtonBackgroundPressed",
          new SolidColorBrush(baseColors["sapShell_Active_Background"]));
        _resourceDictionary.Add("sapShellwindowHeaderButtonHoverBorder",
          new SolidColorBrush(baseColors["sapButton_Lite_Hover_BorderColor"]));
        // Default-button keys map onto the sapButton_Emphasized_ family: background, border, and
        // the hover and active backgrounds and borders.
        _resourceDictionary.Add("sapDefaultButtonBackgroundColor",
          new SolidColorBrush(baseColors["sapButton_Emphasized_Background"]));
        _resourceDictionary.Add("sapDefaultButtonHoverBorderColor",
          new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_BorderColor"]));
        _resourceDictionary.Add("sapDefaultButtonBackgroundHoverColor",
          new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_Background"]));
        _resourceDictionary.Add("sapDefaultButtonPressedBorderColor",
          new SolidColorBrush(baseColors["sapButton_Emphasized_Active_BorderColor"]));
        _resourceDictionary.Add("sapDefaultButtonBackgroundPressedColor",
          new SolidColorBrush(baseColors["sapButton_Emphasized_Active_Background"]));
        _resourceDictionary.Add("sapDefaultButtonBorderColor",
          new SolidColorBrush(baseColors["sapButton_Emphasized_BorderColor"]));
        // Checkbox icon border, fill and background read sapField_ and sapContent_Selected_
        // colors. Hover changes only the border, through sapField_Hover_BorderColor.
        _resourceDictionary.Add("sapCheckBoxIconBorderColor",
          new SolidColorBrush(baseColors["sapField_BorderColor"]));
        _resourceDictionary.Add("sapCheckBoxIconColor",
          new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
        _resourceDictionary.Add("sapCheckBoxIconBackground",
          new SolidColorBrush(baseColors["sapField_Background"]));
        _resourceDictionary.Add("sapCheckBoxIconHoverBorder",
          new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
        // Disabled overlay is ApplyOpacity(sapShellColor, .4f). It is the only .4f entry built
        // from sapShellColor; the other .4f entries start from list, field or text colors.
        _resourceDictionary.Add("sapCheckBoxDisabledOverlay",
          new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapShellColor"], .4f)));
        _resourceDictionary.Add("sapCheckBoxReadOnlyBackground",
          new SolidColorBrush(baseColors["sapField_ReadOnly_Background"]));
        // Drop-down hover reads sapField_Hover_Background, and the pressed or down state reads
        // sapField_Background.
        _resourceDictionary.Add("sapDropDownHoverColor",
          new SolidColorBrush(baseColors["sapField_Hover_Background"]));
        _resourceDictionary.Add("sapDropDownDownColor",
          new SolidColorBrush(baseColors["sapField_Background"]));
        _resourceDictionary.Add("sapDropDownBorderDownColor",
          new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
        // Same three-step border expression as the launch box border, computed again, so the two
        // produce equal but separate gradient brushes. A change meant for all field borders must
        // be made in every copy.
        _resourceDictionary.Add("sapDropDownBorderColor",
          ColorCalculations.GetLinearGradientBrush(ColorCalculations.Darken(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_BorderColor"], 6), 5), 44), .9, baseColors["sapField_BorderColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        // Hover gradient uses the same form as the launch box hover: sapField_Hover_BorderColor at
        // .9, sapField_BorderColor at 1.
        _resourceDictionary.Add("sapDropDownBorderHoverColor",
          ColorCalculations.GetLinearGradientBrush(baseColors["sapField_Hover_BorderColor"], .9, baseColors["sapField_BorderColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        // Item hover, selected and selected-hover read the list hover, selection and
        // hover-selection base colors, the same ones the settings tabs use.
        _resourceDictionary.Add("sapDropDownItemHoverBackgroundColor",
          new SolidColorBrush(baseColors["sapList_Hover_Background"]));
        _resourceDictionary.Add("sapDropDownItemSelectedBackgroundColor",
          new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
        _resourceDictionary.Add("sapDropDownItemSelectedHoverBackgroundColor",
          new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
        // The popup background reads sapList_Background, while its border was set earlier with the
        // .35f contrast shadow color.
        _resourceDictionary.Add("sapDropDownPopupBackground",
          new SolidColorBrush(baseColors["sapList_Background"]));
        _resourceDictionary.Add("sapDropDownButtonTextColor",
          new SolidColorBrush(baseColors["sapField_TextColor"]));
        _resourceDictionary.Add("sapDropDownButtonBorderColor",
          new SolidColorBrush(baseColors["sapField_Hover_BorderColor"]));
        // Track background and the disabled value background both read sapSlider_Background, so a
        // disabled slider shows no separate value fill.
        _resourceDictionary.Add("sapSliderTrackBackground",
          new SolidColorBrush(baseColors["sapSlider_Background"]));
        _resourceDictionary.Add("sapSliderTrackBorder",
          new SolidColorBrush(baseColors["sapSlider_BorderColor"]));
        _resourceDictionary.Add("sapSliderTrackValueBackground",
          new SolidColorBrush(baseColors["sapSlider_Selected_Background"]));
        _resourceDictionary.Add("sapSliderTrackValueBackgroundDisabled",
          new SolidColorBrush(baseColors["sapSlider_Background"]));
        // Thumb border and fill each have normal, hover and dragged keys that read the matching
        // sapSlider_ handle base colors.
        _resourceDictionary.Add("sapSliderThumbBorderColor",
          new SolidColorBrush(baseColors["sapSlider_HandleBorderColor"]));
        _resourceDictionary.Add("sapSliderThumbBorderColorHover",
          new SolidColorBrush(baseColors["sapSlider_Hover_HandleBorderColor"]));
        _resourceDictionary.Add("sapSliderThumbBorderColorDragged",
          new SolidColorBrush(baseColors["sapSlider_Active_HandleBorderColor"]));
        _resourceDictionary.Add("sapSliderThumbFillColor",
          new SolidColorBrush(baseColors["sapSlider_HandleBackground"]));
        _resourceDictionary.Add("sapSliderThumbFillColorHover",
          new SolidColorBrush(baseColors["sapSlider_Hover_HandleBackground"]));
        // The HC hover fill is the only slider key that reads "Transparent".
        _resourceDictionary.Add("sapSliderThumbFillColorHoverHC",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapSliderThumbFillColorDragged",
          new SolidColorBrush(baseColors["sapSlider_Active_HandleBackground"]));
        // List box hover and selection read the same list hover and selection colors as the
        // drop-down items.
        _resourceDictionary.Add("sapListBoxItemHoverBackgroundColorNew",
          new SolidColorBrush(baseColors["sapList_Hover_Background"]));
        _resourceDictionary.Add("sapListBoxItemSelectionBackgroundColor",
          new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
        // Input field background reads sapField_Background. The disabled background below reads
        // the same color unchanged.
        _resourceDictionary.Add("sapInputFieldBackground",
          new SolidColorBrush(baseColors["sapField_Background"]));
        // Third copy of the field border gradient: Spin 6, Desaturate 5, Darken 44 on
        // sapField_BorderColor at .9, then the raw color at 1.
        _resourceDictionary.Add("sapInputFieldBorderColor",
          ColorCalculations.GetLinearGradientBrush(ColorCalculations.Darken(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_BorderColor"], 6), 5), 44), .9, baseColors["sapField_BorderColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        _resourceDictionary.Add("sapInputFieldBorderColorHover",
          ColorCalculations.GetLinearGradientBrush(baseColors["sapField_Hover_BorderColor"], .9, baseColors["sapField_BorderColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        // Active border is solid, matching the launch box active border, which also reads
        // sapField_Active_BorderColor.
        _resourceDictionary.Add("sapInputFieldActiveBorderColor",
          new SolidColorBrush(baseColors["sapField_Active_BorderColor"]));
        // Disabled gradient wraps both stops in ApplyOpacity .4f: the Spin 6, Desaturate 5, Darken
        // 44 result, and the raw sapField_BorderColor. The .9 and 1 and the two points stay as in
        // the enabled border.
        _resourceDictionary.Add("sapInputFieldBorderColorDisabled",
          ColorCalculations.GetLinearGradientBrush(ColorCalculations.ApplyOpacity(ColorCalculations.Darken(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_BorderColor"], 6), 5), 44), .4f), .9, ColorCalculations.ApplyOpacity(baseColors["sapField_BorderColor"], .4f), 1, new Point(.5, 0), new Point(.5, 1)));
        _resourceDictionary.Add("sapInputFieldBackgroundDisabled",
          new SolidColorBrush(baseColors["sapField_Background"]));
        // Read-only border and background read the sapField_ReadOnly_ colors as solid brushes,
        // with no gradient.
        _resourceDictionary.Add("sapInputFieldBorderColorReadOnly",
          new SolidColorBrush(baseColors["sapField_ReadOnly_BorderColor"]));
        _resourceDictionary.Add("sapInputFieldBackgroundReadOnly",
          new SolidColorBrush(baseColors["sapField_ReadOnly_Background"]));
        // The required-field star reads sapHighlightColor.
        _resourceDictionary.Add("sapRequiredFieldStarColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        // Warning background reads sapField_WarningBackground. The warning read-only background
        // below reads the same color.
        _resourceDictionary.Add("sapInputFieldBackgroundWarning",
          new SolidColorBrush(baseColors["sapField_WarningBackground"]));
        // Warning border traced: Spin(sapField_WarningColor, 5) feeds Desaturate(..., 39), which
        // feeds Darken(..., 19), paired with .9, then the raw warning color at 1. The arguments
        // differ from the normal field border's 6, 5 and 44.
        _resourceDictionary.Add("sapInputFieldBorderColorWarning",
          ColorCalculations.GetLinearGradientBrush(ColorCalculations.Darken(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_WarningColor"], 5), 39), 19), .9, baseColors["sapField_WarningColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        // Warning hover border repeats the warning border expression exactly, so hover shows no
        // change of border. Edit both together to keep them equal.
        _resourceDictionary.Add("sapInputFieldBorderColorWarningHover",
          ColorCalculations.GetLinearGradientBrush(ColorCalculations.Darken(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_WarningColor"], 5), 39), 19), .9, baseColors["sapField_WarningColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        // Warning hover background is sapField_Hover_Background, the same hover fill as normal and
        // error fields.
        _resourceDictionary.Add("sapInputFieldBackgroundWarningHover",
          new SolidColorBrush(baseColors["sapField_Hover_Background"]));
        _resourceDictionary.Add("sapInputFieldBackgroundWarningReadOnly",
          new SolidColorBrush(baseColors["sapField_WarningBackground"]));
        // Read-only and active warning borders are solid brushes of the raw sapField_WarningColor,
        // with no gradient.
        _resourceDictionary.Add("sapInputFieldBorderColorWarningReadOnly",
          new SolidColorBrush(baseColors["sapField_WarningColor"]));
        _resourceDictionary.Add("sapInputFieldBorderColorWarningActive",
          new SolidColorBrush(baseColors["sapField_WarningColor"]));
        // Error background reads sapField_InvalidBackground. The error read-only background reads
        // it too.
        _resourceDictionary.Add("sapInputFieldBackgroundError",
          new SolidColorBrush(baseColors["sapField_InvalidBackground"]));
        // Error border traced: Spin(sapField_InvalidColor, 324) feeds Desaturate(..., 72), which
        // feeds Darken(..., 26), paired with .9, then the raw invalid color at 1.
        _resourceDictionary.Add("sapInputFieldBorderColorError",
          ColorCalculations.GetLinearGradientBrush(ColorCalculations.Darken(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_InvalidColor"], 324), 72), 26), .9, baseColors["sapField_InvalidColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        _resourceDictionary.Add("sapInputFieldBackgroundErrorHover",
          new SolidColorBrush(baseColors["sapField_Hover_Background"]));
        // Error hover border is the same expression as the error border, built again as a separate
        // brush.
        _resourceDictionary.Add("sapInputFieldBorderColorErrorHover",
          ColorCalculations.GetLinearGradientBrush(ColorCalculations.Darken(ColorCalculations.Desaturate(ColorCalculations.Spin(baseColors["sapField_InvalidColor"], 324), 72), 26), .9, baseColors["sapField_InvalidColor"], 1, new Point(.5, 0), new Point(.5, 1)));
        _resourceDictionary.Add("sapInputFieldBackgroundErrorReadOnly",
          new SolidColorBrush(baseColors["sapField_InvalidBackground"]));
        // Error read-only and active borders are solid sapField_InvalidColor, as is
        // sapInputFieldSelectionColor just after.
        _resourceDictionary.Add("sapInputFieldBorderColorErrorReadOnly",
          new SolidColorBrush(baseColors["sapField_InvalidColor"]));
        _resourceDictionary.Add("sapInputFieldBorderColorErrorActive",
          new SolidColorBrush(baseColors["sapField_InvalidColor"]));
        _resourceDictionary.Add("sapInputFieldSelectionColor",
          new SolidColorBrush(baseColors["sapField_InvalidColor"]));
        // Toolbar background reads "Transparent", and its border reads sapGroup_TitleBorderColor,
        // like the window border.
        _resourceDictionary.Add("sapToolBarBackground",
          new SolidColorBrush(baseColors["Transparent"]));
        _resourceDictionary.Add("sapToolBarBorderColor",
          new SolidColorBrush(baseColors["sapGroup_TitleBorderColor"]));
        _resourceDictionary.Add("sapCanvasBackground",
          new SolidColorBrush(baseColors["sapBackgroundColor"]));
        // Table border and grid lines read sapList_BorderColor. Table and item backgrounds read
        // sapList_Background.
        _resourceDictionary.Add("sapTableBorderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapTableBackground",
          new SolidColorBrush(baseColors["sapList_Background"]));
        _resourceDictionary.Add("sapTableItemBackground",
          new SolidColorBrush(baseColors["sapList_Background"]));
        _resourceDictionary.Add("sapTableHeaderBackground",
          new SolidColorBrush(baseColors["sapList_HeaderBackground"]));
        // The first lead-selection color is the list selection background. The second reads
        // "Transparent".
        _resourceDictionary.Add("sapTableLeadSelectionColor1",
          new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
        _resourceDictionary.Add("sapTableLeadSelectionColor2",
          new SolidColorBrush(baseColors["Transparent"]));
        // Table hover and header hover share sapList_Hover_Background. The header down state reads
        // sapList_Active_Background.
        _resourceDictionary.Add("sapTableBackgroundHoverColor",
          new SolidColorBrush(baseColors["sapList_Hover_Background"]));
        _resourceDictionary.Add("sapTableHeaderDownBackground",
          new SolidColorBrush(baseColors["sapList_Active_Background"]));
        _resourceDictionary.Add("sapTableHeaderHoverBackground",
          new SolidColorBrush(baseColors["sapList_Hover_Background"]));
        _resourceDictionary.Add("sapTableGridLinesColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        // The two focus visual colors read the focus and contrast-focus base colors. The grid
        // splitter focus repeats the first.
        _resourceDictionary.Add("sapFocusVisualColor1",
          new SolidColorBrush(baseColors["sapContent_FocusColor"]));
        _resourceDictionary.Add("sapFocusVisualColor2",
          new SolidColorBrush(baseColors["sapContent_ContrastFocusColor"]));
        _resourceDictionary.Add("sapGridSplitterFocusColor",
          new SolidColorBrush(baseColors["sapContent_FocusColor"]));
        // All four pictogram color keys, brand, dark, light and border, read sapHighlightColor.
        // The background reads sapBaseColor.
        _resourceDictionary.Add("sapPictogramBrandColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("sapPictogramDarkColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("sapPictogramLightColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("sapPictogramBorderColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("sapPictogramBackgroundColor",
          new SolidColorBrush(baseColors["sapBaseColor"]));
        // Tab icon brand, dark, light and border keys all read sapTextColor, with a sapBaseColor
        // background.
        _resourceDictionary.Add("sapTabIconBrandColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapTabIconDarkColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapTabIconLightColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapTabIconBorderColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapTabIconBackgroundColor",
          new SolidColorBrush(baseColors["sapBaseColor"]));
        // Message error, warning and success read the negative, warning and positive base colors.
        // sapNegative and sapPositive repeat two of them as separate brushes.
        _resourceDictionary.Add("sapMessageError",
          new SolidColorBrush(baseColors["sapNegativeColor"]));
        _resourceDictionary.Add("sapMessageWarning",
          new SolidColorBrush(baseColors["sapWarningColor"]));
        _resourceDictionary.Add("sapMessageSuccess",
          new SolidColorBrush(baseColors["sapPositiveColor"]));
        _resourceDictionary.Add("sapMessageBarDefault",
          new SolidColorBrush(baseColors["sapBaseColor"]));
        _resourceDictionary.Add("sapNegative",
          new SolidColorBrush(baseColors["sapNegativeColor"]));
        _resourceDictionary.Add("sapPositive",
          new SolidColorBrush(baseColors["sapPositiveColor"]));
        // Tree bullet and folder icon colors read sapList_TextColor, as do most list and tree text
        // keys.
        _resourceDictionary.Add("TreeViewBulletColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("TreeViewFolderIconColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        // Raw Color entry read from "Transparent", not a brush.
        _resourceDictionary.Add("FocusContrastColorDark",
          baseColors["Transparent"]);
        // Font icon bitmap brushes, normal and taskbar, read sapContent_LabelColor.
        _resourceDictionary.Add("FontIconBitmapsBrush",
          new SolidColorBrush(baseColors["sapContent_LabelColor"]));
        _resourceDictionary.Add("TaskbarFontIconBitmapsBrush",
          new SolidColorBrush(baseColors["sapContent_LabelColor"]));
        // Segmented button keys map onto the sapButton_ base colors for normal, pressed, checked
        // and checked-hover, covering background, border and text.
        _resourceDictionary.Add("ShellSegmentedButtonBackgroundColor",
          new SolidColorBrush(baseColors["sapButton_Background"]));
        _resourceDictionary.Add("ShellSegmentedButtonBorderColor",
          new SolidColorBrush(baseColors["sapButton_BorderColor"]));
        _resourceDictionary.Add("ShellSegmentedButtonTextColor",
          new SolidColorBrush(baseColors["sapButton_TextColor"]));
        _resourceDictionary.Add("ShellSegmentedButtonBackgroundHoverColor",
          new SolidColorBrush(baseColors["sapButton_Hover_Background"]));
        _resourceDictionary.Add("ShellSegmentedButtonBackgroundPressedColor",
          new SolidColorBrush(baseColors["sapButton_Active_Background"]));
        _resourceDictionary.Add("ShellSegmentedButtonTextPressedColor",
          new SolidColorBrush(baseColors["sapButton_Active_TextColor"]));
        _resourceDictionary.Add("ShellSegmentedButtonBackgroundCheckedColor",
          new SolidColorBrush(baseColors["sapButton_Selected_Background"]));
        _resourceDictionary.Add("ShellSegmentedButtonBorderCheckedColor",
          new SolidColorBrush(baseColors["sapButton_Selected_BorderColor"]));
        _resourceDictionary.Add("ShellSegmentedButtonTextCheckedColor",
          new SolidColorBrush(baseColors["sapButton_Selected_TextColor"]));
        _resourceDictionary.Add("ShellSegmentedButtonBackgroundCheckedHoverColor",
          new SolidColorBrush(baseColors["sapButton_Selected_Hover_Background"]));
        _resourceDictionary.Add("ShellSegmentedButtonBorderCheckedHoverColor",
          new SolidColorBrush(baseColors["sapButton_Selected_Hover_BorderColor"]));
        // Settings tab keys reuse list colors: selection, hover-selection, hover and background,
        // plus the selection border and list border colors.
        _resourceDictionary.Add("SettingsTabSelectionBackGroundColor",
          new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
        _resourceDictionary.Add("SettingsTabSelectionHoverBackGroundColor",
          new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
        _resourceDictionary.Add("SettingsTabHoverBackGroundColor",
          new SolidColorBrush(baseColors["sapList_Hover_Background"]));
        _resourceDictionary.Add("SettingsTabBackGroundColor",
          new SolidColorBrush(baseColors["sapList_Background"]));
        _resourceDictionary.Add("SettingsTabSelectionBorderColor",
          new SolidColorBrush(baseColors["sapList_SelectionBorderColor"]));
        _resourceDictionary.Add("SettingsTabHoverBorderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("SettingsTabBorderColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        // The settings tab icon reads sapContent_NonInteractiveIconColor, the group box header
        // reads sapList_Background and the selected foreground reads sapHighlightColor.
        _resourceDictionary.Add("SettingsTabIconColor",
          new SolidColorBrush(baseColors["sapContent_NonInteractiveIconColor"]));
        _resourceDictionary.Add("SettingsGroupBoxHeaderColor",
          new SolidColorBrush(baseColors["sapList_Background"]));
        _resourceDictionary.Add("SettingsTabSelectedForegroundColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("ScrollViewerBackgroundColor",
          new SolidColorBrush(baseColors["sapBackgroundColor"]));
        _resourceDictionary.Add("WorkspaceHeaderBackgroundColor",
          new SolidColorBrush(baseColors["sapBackgroundColor"]));
        // The first drag-drop border is solid sapHighlightColor. The second applies .5f opacity to
        // the same color, the only .5f factor in this mapping.
        _resourceDictionary.Add("DragDropBorderBrush1",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("DragDropBorderBrush2",
          new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapHighlightColor"], .5f)));
        // New-tab-page group box header reads the list header background, with its border from
        // sapTile_BorderColor.
        _resourceDictionary.Add("NewTabPageGroupBoxHeaderBackGroundColor",
          new SolidColorBrush(baseColors["sapList_HeaderBackground"]));
        _resourceDictionary.Add("NewTabPageGroupBoxHeaderBorderColor",
          new SolidColorBrush(baseColors["sapTile_BorderColor"]));
        _resourceDictionary.Add("NewTabPageGroupBoxItemDividerColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        // The shadow entry is a raw Color read from sapContent_ShadowColor. Consumers expecting a
        // brush would not accept it.
        _resourceDictionary.Add("NewTabPageGroupBoxShadowColor",
          baseColors["sapContent_ShadowColor"]);
        // Expanded headers, plain and hovered, and the highlighted item read
        // sapList_SelectionBackgroundColor. The unexpanded hover reads sapList_BorderColor.
        _resourceDictionary.Add("IndexPageGroupBoxHeaderExpandedBackGroundColor",
          new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
        _resourceDictionary.Add("IndexPageGroupBoxHeaderExpandedHoverBackGroundColor",
          new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
        _resourceDictionary.Add("IndexPageGroupBoxHeaderHoverBackGroundColor",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("IndexPageSelectedBottomLineColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        _resourceDictionary.Add("IndexPageItemHoverColor",
          new SolidColorBrush(baseColors["sapList_Hover_SelectionBackground"]));
        _resourceDictionary.Add("IndexPageItemHighlightedColor",
          new SolidColorBrush(baseColors["sapList_SelectionBackgroundColor"]));
        // Shell and window title text and the message title read sapShell_TextColor. Window menu
        // text reads list text.
        _resourceDictionary.Add("sapShellWindowTitleTextColor",
          new SolidColorBrush(baseColors["sapShell_TextColor"]));
        _resourceDictionary.Add("sapWindowTitleTextColor",
          new SolidColorBrush(baseColors["sapShell_TextColor"]));
        _resourceDictionary.Add("sapWindowMenuTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapMessageTitleColor",
          new SolidColorBrush(baseColors["sapShell_TextColor"]));
        _resourceDictionary.Add("sapMenuItemTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapMenuItemTextColorHover",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        // Disabled menu item text is ApplyOpacity(sapTextColor, .4f). The normal and hover text
        // read sapList_TextColor instead, so disabled text starts from a different base color.
        _resourceDictionary.Add("sapMenuItemTextColorDisabled",
          new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapTextColor"], .4f)));
        // Selected tab text reads sapContent_Selected_ForegroundColor, and unselected tab text
        // reads sapTextColor.
        _resourceDictionary.Add("sapTabsTextColor",
          new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
        _resourceDictionary.Add("sapTabsUnselectedTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        // Launch box text reads field text, category text reads sapTextColor, and initial text
        // reads sapField_PlaceholderTextColor.
        _resourceDictionary.Add("sapLaunchTextColor",
          new SolidColorBrush(baseColors["sapField_TextColor"]));
        _resourceDictionary.Add("sapLaunchCategoryTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapLaunchInitialTextColor",
          new SolidColorBrush(baseColors["sapField_PlaceholderTextColor"]));
        // Left navigation tree text comes from list text in most states. Tree2 reads the selected
        // foreground, and the older hover key reads sapContent_ContrastTextColor.
        _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftNavigationPanelTree2TextColor",
          new SolidColorBrush(baseColors["sapContent_Selected_ForegroundColor"]));
        _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorHover",
          new SolidColorBrush(baseColors["sapContent_ContrastTextColor"]));
        _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorHoverNew",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftNavigationPanelTreeTextColorSelection",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapLeftNavigationPanelWorkCenterTitleTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapRightPanelHeaderTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        // Button text keys map onto the sapButton_ text colors. The disabled key reads the normal
        // sapButton_TextColor, with no opacity step.
        _resourceDictionary.Add("sapButtonTextColor",
          new SolidColorBrush(baseColors["sapButton_TextColor"]));
        _resourceDictionary.Add("sapButtonTextColorHover",
          new SolidColorBrush(baseColors["sapButton_Hover_TextColor"]));
        _resourceDictionary.Add("sapButtonTextColorPressed",
          new SolidColorBrush(baseColors["sapButton_Active_TextColor"]));
        _resourceDictionary.Add("sapButtonTextColorDisabled",
          new SolidColorBrush(baseColors["sapButton_TextColor"]));
        _resourceDictionary.Add("sapToggleButtonToggledTextColor",
          new SolidColorBrush(baseColors["sapButton_Selected_TextColor"]));
        // Icon buttons read sapButton_IconColor. Toggled text reads the selected text color.
        _resourceDictionary.Add("sapIconButtonTextColor",
          new SolidColorBrush(baseColors["sapButton_IconColor"]));
        // Default-button text follows the emphasized family: normal, hover and active text colors.
        _resourceDictionary.Add("sapDefaultButtonTextColor",
          new SolidColorBrush(baseColors["sapButton_Emphasized_TextColor"]));
        _resourceDictionary.Add("sapDefaultButtonTextColorHover",
          new SolidColorBrush(baseColors["sapButton_Emphasized_Hover_TextColor"]));
        _resourceDictionary.Add("sapDefaultButtonTextColorPressed",
          new SolidColorBrush(baseColors["sapButton_Emphasized_Active_TextColor"]));
        _resourceDictionary.Add("sapFooterButtonTextColor",
          new SolidColorBrush(baseColors["sapButton_TextColor"]));
        // Pressed header button text reads sapShell_Active_TextColor, matching the shell active
        // background used for the pressed header button.
        _resourceDictionary.Add("sapHeaderButtonPressedTextColor",
          new SolidColorBrush(baseColors["sapShell_Active_TextColor"]));
        // Control text reads sapTextColor. Compact header text reads sapHighlightColor.
        _resourceDictionary.Add("sapControlTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapCompactHeaderTextColor",
          new SolidColorBrush(baseColors["sapHighlightColor"]));
        // Disabled control text applies .4f to sapTextColor, the same factor as disabled menu
        // text.
        _resourceDictionary.Add("sapControlTextColorDisabled",
          new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapTextColor"], .4f)));
        _resourceDictionary.Add("sapHeaderTextColor",
          new SolidColorBrush(baseColors["sapShell_InteractiveTextColor"]));
        _resourceDictionary.Add("sapShellwindowHeaderTextColor",
          new SolidColorBrush(baseColors["sapShell_InteractiveTextColor"]));
        _resourceDictionary.Add("sapDialogCategoryTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        // Label text reads sapContent_LabelColor. Read-only checkbox text reads
        // sapList_BorderColor.
        _resourceDictionary.Add("sapLabelTextColor",
          new SolidColorBrush(baseColors["sapContent_LabelColor"]));
        _resourceDictionary.Add("sapCheckBoxTextColorReadOnly",
          new SolidColorBrush(baseColors["sapList_BorderColor"]));
        _resourceDictionary.Add("sapCheckBoxTextColor",
          new SolidColorBrush(baseColors["sapField_TextColor"]));
        // Disabled checkbox text applies .4f to sapField_TextColor, the color used for normal
        // checkbox text.
        _resourceDictionary.Add("sapCheckBoxTextColorDisabled",
          new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapField_TextColor"], .4f)));
        _resourceDictionary.Add("sapDropDownTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapDropDownTextColorHover",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        // Input field text, normal and read-only, reads sapField_TextColor. Disabled text applies
        // .4f to it.
        _resourceDictionary.Add("sapInputFieldTextColor",
          new SolidColorBrush(baseColors["sapField_TextColor"]));
        _resourceDictionary.Add("sapInputFieldTextColorDisabled",
          new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapField_TextColor"], .4f)));
        _resourceDictionary.Add("sapInputFieldTextColorReadOnly",
          new SolidColorBrush(baseColors["sapField_TextColor"]));
        _resourceDictionary.Add("sapMessagePopupTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapListBoxTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        // Disabled list box text applies .4f to sapList_TextColor. Every other list box text state
        // reads the raw color.
        _resourceDictionary.Add("sapListBoxTextColorDisabled",
          new SolidColorBrush(ColorCalculations.ApplyOpacity(baseColors["sapList_TextColor"],.4f)));
        _resourceDictionary.Add("sapListBoxTextColorHover",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapListBoxTextColorHoverNew",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapListBoxTextColorSelection",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapMessageDialogTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        // Table header text, normal and hover, reads sapList_HeaderTextColor, and body text reads
        // list text.
        _resourceDictionary.Add("sapTableHeaderTextColorHover",
          new SolidColorBrush(baseColors["sapList_HeaderTextColor"]));
        _resourceDictionary.Add("sapTableHeaderTextColor",
          new SolidColorBrush(baseColors["sapList_HeaderTextColor"]));
        _resourceDictionary.Add("sapTableTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        // Status bar text reads sapTextColor. Loading window and about text read
        // sapContent_LabelColor.
        _resourceDictionary.Add("sapStatusbarTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapLoadingWindowTextColor",
          new SolidColorBrush(baseColors["sapContent_LabelColor"]));
        _resourceDictionary.Add("sapAboutTextColor",
          new SolidColorBrush(baseColors["sapContent_LabelColor"]));
        _resourceDictionary.Add("sapNewTabPageCategoryTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapNewTabPageTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapWelcomeMessageTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        // Index and new-tab-page text read list or general text colors. The icon reads the label
        // color and links read sapLinkColor.
        _resourceDictionary.Add("sapIndexNewTabPageTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapIndexNewTabPageWCTextColor",
          new SolidColorBrush(baseColors["sapTextColor"]));
        _resourceDictionary.Add("sapIndexPageOverviewTextColor",
          new SolidColorBrush(baseColors["sapList_TextColor"]));
        _resourceDictionary.Add("sapIndexNewTabPageIconColor",
          new SolidColorBrush(baseColors["sapContent_LabelColor"]));
        _resourceDictionary.Add("sapNewTabIndexPageLinkTextColor",
          new SolidColorBrush(baseColors["sapLinkColor"]));
        // Checkbox icon hover background is added here, after the text keys, and reads
        // sapContent_Selected_Hover_Background.
        _resourceDictionary.Add("sapCheckBoxIconHoverBackground",
          new SolidColorBrush(baseColors["sapContent_Selected_Hover_Background"]));
        _resourceDictionary.Add("sapTileTextColor",
          new SolidColorBrush(baseColors["sapTile_TextColor"]));
        // The last entry. It is added only if every lookup before it succeeded, so its presence
        // shows the mapping completed.
        _resourceDictionary.Add("sapPageHeaderBackground", 
          new SolidColorBrush(baseColors["sapObjectHeader_Background"]));
          
        }
        catch (Exception ex)
        {
          // Only a fixed prefix and ex.Message reach the log. The caller gets no exception and can
          // spot a failure only by keys missing from the returned dictionary.
          Log.Verbose("Could not map theme data: ", ex.Message);
        }

      // Returned outside the try, so it runs on success and after a caught failure. Example: if
      // the table lacks "sapSlider_Background", every entry added before sapSliderTrackBackground
      // remains and none from there on is present.
      return _resourceDictionary;
    }
  }
}
