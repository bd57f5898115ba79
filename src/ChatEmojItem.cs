namespace FenbeNex
{
    /// <summary>
    /// Chat emoji entry.
    /// </summary>
    public class ChatEmojItem
    {
        public string mEmojName;
    }
}
