namespace SelbeRio.Data
{
    /// <summary>
    /// The program's texts in one language, keyed by label.
    /// </summary>
    public interface ILanguageTable
    {
        string getText(string label);
    }
}
