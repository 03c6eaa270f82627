/*
 * Holds two lists, ResultSet1 and ResultSet2, whose rows each carry one ExpiresUtc value. The
 * default! marker does not create the lists, so both fields stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.GaldaBex
{
    public partial class Subscriptions_GetExpiresUtcReturnModel
    {
        public List<ResultSetModel1> ResultSet1 = default!;
        public List<ResultSetModel2> ResultSet2 = default!;

        public class ResultSetModel1
        {
            public DateTime ExpiresUtc { get; set; }
        }

        public class ResultSetModel2
        {
            public DateTime ExpiresUtc { get; set; }
        }
    }
}
