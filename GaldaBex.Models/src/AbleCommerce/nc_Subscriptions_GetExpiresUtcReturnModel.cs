/*
 * Holds two result sets from the stored procedure named above, each a list of rows with one
 * non-nullable ExpiresUtc. The lists are uninitialized public fields, so they stay null until
 * filled.
 */
namespace GaldaBex.Models.AbleCommerce
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// CREATE PROCEDURE [dbo].[nc_Subscriptions_GetExpiresUtc]
    /// </summary>
    public class nc_Subscriptions_GetExpiresUtcReturnModel
    {
        public List<ResultSetModel1> ResultSet1;

        public List<ResultSetModel2> ResultSet2;

        public class ResultSetModel1
        {
            public DateTime ExpiresUtc { get;  set; }
        }

        public class ResultSetModel2
        {
            public DateTime ExpiresUtc { get;  set; }
        }
    }
}
