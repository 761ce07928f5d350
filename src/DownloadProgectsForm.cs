namespace MiveRio
{
    /// <summary>
    /// The progress window of WriteProgectsForm, with the caption and the label chosen by the
    /// caller through NameForm and NameText.
    /// </summary>
    public class DownloadProgectsForm : WriteProgectsForm
    {
        public DownloadProgectsForm(string[] Dictionary) : base(Dictionary)
        {
        }
    }
}
