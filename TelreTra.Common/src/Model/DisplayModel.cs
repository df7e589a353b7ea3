namespace TelreTra.Common.Model
{
    /// <summary>
    /// An item shown by its name in a list or combo box.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }

        public override string ToString() => Name;
    }
}
