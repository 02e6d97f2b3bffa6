/*
 * Holds which sides of an element are shown (front, side and back) plus a precast-concrete flag,
 * with change notices for the three sides and for a UI-only front read-only flag. SettingsChangeed
 * has the PropertyChanged handler signature, ignores its arguments and enforces one rule: if side
 * or back is on, front is forced on and locked; if both are off, front becomes editable. Copies
 * come from the copy constructor or GetCopy.
 */
using System.ComponentModel;
using System.Xml.Serialization;

public class VisibilityVM : INotifyPropertyChanged
{
    public VisibilityVM()
    {

    }

    /// <summary>
    /// Copies the four persisted flags only; IsMainGeomentryFrontReadOnly keeps its default of true
    /// and no subscribers are carried over.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
        IncludePrecastConcreateToConreate = from.IncludePrecastConcreateToConreate;
    }

    private bool _back;
    public bool Front
    {
        get => _front;
        set
        {
            _front = value; 
            OnPropertyChanged(nameof(Front));
        }
    }
    /// <summary>
    /// Defaults are Front and Side on and Back off.
    /// </summary>
    private bool _front = true;
    public bool Side
    {
        get => _side;
        set
        {
            _side = value; 
            OnPropertyChanged(nameof(Side));
        }
    }
    private bool _side = true;
    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }

    /// <summary>
    /// No change notice is raised, so SettingsChangeed never runs because of this flag.
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
    private bool _isMainGeomentryFrontReadOnly = true;

    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get => _isMainGeomentryFrontReadOnly;
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
        }
    }

    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // Example: Side off and Back off unlocks Front; turning Side on locks it again and
            // sets Front true if it was off.
            if (Side == false && Back == false)
            {
                // Each write is guarded so a notice fires only on a real change; if this handler
                // listens to this same object, the re-entrant call finds nothing left to change.
                if (IsMainGeomentryFrontReadOnly == true)
                    IsMainGeomentryFrontReadOnly = false;
            }
            else
            {
                if (IsMainGeomentryFrontReadOnly == false)
                    IsMainGeomentryFrontReadOnly = true;

                if (Front == false)
                    Front = true;
            }
        }
        catch
        {
        }
    }

    public VisibilityVM GetCopy()
    {
        // MemberwiseClone copies the event's delegate field as well, so it is cleared to keep the
        // copy from notifying the original's listeners.
        var copy = (VisibilityVM)MemberwiseClone();
        copy.PropertyChanged = null;
        return copy;
    }
}
