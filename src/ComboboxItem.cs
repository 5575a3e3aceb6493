namespace GalneRa
{
    /// <summary>
    /// A combo box entry: the text shown and the byte code sent to the instrument.
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public byte Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
