/*
 * One row of dimension-side settings: a view position, whether dimensions are created for it and
 * whether dimensions are joined between positions. Name turns the position into a localized label
 * for Front, Back and Sides, falling back to the enum name, and is not serialized. Of the
 * settings, only CreateDimensions raises PropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.FramingDimesions;
using SeldaNix.Revit.FramingExtensions4D.Annotations;
using Ac.Mui;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary>
    /// Public field, so XmlSerializer persists it, but changing it raises no notice and a bound
    /// Name will not refresh.
    /// </summary>
    public DimensionElementsInViewPosition Position;
    private bool _createDimensions;

    public bool CreateDimensions
    {
        get => _createDimensions;
        set { _createDimensions = value; OnPropertyChanged(nameof(CreateDimensions)); }
    }

    /// <summary>
    /// Auto-property with no change notice; bindings see updates only when re-read.
    /// </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }

    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Sides:
                    return Localization.GetString("labelSideElementsInView");
                default:
                    // Any other position shows its raw enum name, unlocalized.
                    return Position.ToString();
            }
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
