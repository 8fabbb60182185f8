using System.Collections.Generic;

namespace BraviBex
{
    /// <summary>
    /// The tab and the row indexes that SaveSelected records and LoadSelected restores.
    /// </summary>
    public class SaveSelection
    {
        public int TabIdx;
        public List<int> list = new List<int>();
    }
}
