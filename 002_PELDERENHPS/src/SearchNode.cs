namespace PELDEREN.SearchHelper
{
    /// <summary>
    /// One thing to search for. Search reports its outcome through UpdateSuccess or UpdateFail,
    /// and Succeeded holds it: null until a search has reported.
    /// </summary>
    public abstract class SearchNode
    {
        public string Title { get; set; }

        public bool? Succeeded { get; private set; }

        public abstract void Search();

        protected void UpdateSuccess()
        {
            Succeeded = true;
        }

        protected void UpdateFail()
        {
            Succeeded = false;
        }
    }
}
