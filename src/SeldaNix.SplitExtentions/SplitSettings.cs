namespace SeldaNix.SplitExtentions
{
    public class SplitSettings
    {
    }
}
