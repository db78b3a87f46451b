// Stand-in for the Redmine API client's journal types: one history entry of an issue, with its
// notes and the changed properties.
using System;
using System.Collections.Generic;

namespace Redmine.Net.Api.Types
{
    public class Journal
    {
        public IdentifiableName User { get; set; }
        public string Notes { get; set; }
        public DateTime? CreatedOn { get; set; }
        public IList<Detail> Details { get; set; }
    }

    public class Detail
    {
        public string Name { get; set; }
        public string NewValue { get; set; }
    }
}
