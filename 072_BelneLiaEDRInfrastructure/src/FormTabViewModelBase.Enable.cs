namespace BelneLia.EDR.Infrastructure
{
    public abstract partial class FormTabViewModelBase
    {
        /// <summary>
        /// Whether the tab's content is in use; a page prints only an enabled tab. A tab is enabled
        /// unless its view model says otherwise.
        /// </summary>
        public virtual bool GetEnable()
        {
            return true;
        }
    }
}
