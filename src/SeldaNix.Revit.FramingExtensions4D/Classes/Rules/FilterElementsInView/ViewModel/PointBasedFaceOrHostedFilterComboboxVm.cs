/*
 * View model for a combo box choosing between all elements, face-based only and hosted only, each
 * with a localized caption. The selection is not stored here: CurrentItem reads and writes
 * FaceOrHostBasedFilter on the FilterElementsConfiguration it was built with and raises a change
 * notice on set. Visibility is set from outside through SetVisibility, but the getter reports
 * Collapsed whenever the global smart-dimensions proficiency is None, whatever was requested.
 */
using System.Collections.ObjectModel;
using System.Windows;
using SeldaNix.Common.Model;
using SeldaNix.CommonControls.UI;
using SeldaNix.CommonControls.UI.DisplayModel;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SeldaNix.Revit.FramingExtensions4D;
using SeldaNix.Revit.FramingExtensions4D.Annotations;
using Ac.Mui;
using Localization = Ac.Mui.Localization;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    public Visibility IsVisible
    {
        // The stored value is kept apart from the proficiency check, so a requested Visible is
        // still held while proficiency is None and shows again once it changes.
        get => GLOBAL_SETTINGS.UserProficiencySmartDimensions != UserProficiencyLevel.None ?
            _isVisible : Visibility.Collapsed;
        private set => SetProperty(ref _isVisible, value, nameof(IsVisible));
    }

    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    /// <summary>
    /// Leaves _model unset; CurrentItem dereferences _model, so it must not be used on instances
    /// built here.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // Each entry pairs the enum name as key, a localized caption and the enum value; None is
        // listed first and stands for all elements.
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
        {
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.None.ToString(),
                Localization.GetString("globalCaptionAll"),
                PointFaceOrHostBasedFilter.None),
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.FaceBasedOnly.ToString(),
                Localization.GetString("globalCaptionOnlyFaceBased"),
                PointFaceOrHostBasedFilter.FaceBasedOnly),
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.HostBasedOnly.ToString(),
                Localization.GetString("globalCaptionOnlyHosted"),
                PointFaceOrHostBasedFilter.HostBasedOnly),
        };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        set
        {
            // Writes straight into the model, so the choice lives on with the configuration rather
            // than in this view model.
            _model.FaceOrHostBasedFilter = value;

            OnPropertyChanged(nameof(CurrentItem));
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
