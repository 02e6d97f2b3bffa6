/*
 * Lists CNC element kinds; lowercase none comes first and so is the default.
 */
namespace SeldaNix.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        none,
        chord,
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }
}
