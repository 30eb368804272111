/*
 * Database creator that, once the base connection opens, registers a DbVersion1 step built on that
 * connection.
 */
using System;
using System.Resources;
using System.Data.SqlClient;
using System.Security.Cryptography;
using BriraFen.Wohnbau.Datenbank.Core;
namespace BriraFen.Wohnbau.Datenbank.Neu
{
    public class WohnbauEngine : DbCreator
    {
        public WohnbauEngine(string connectionstring, string database, Guid mandant)
            : base(connectionstring, database, mandant) { }

        #region Public Members
        /// <summary>
        /// Each call returns a new Guid parsed from the same fixed string.
        /// </summary>
        public static Guid DefaultMandant { get { return new Guid("B2430B41-26DA-4C2A-95D8-0D0F56A9C333"); } }
        public override bool Connect()
        {
            // DbVersion1 is added only when base.Connect succeeds; the result reports the base
            // IsConnected state.
            if (base.Connect())
            {
                base.Add(new DbVersion1(base.Connection));
            }

            return base.IsConnected;
        }
        #endregion
    }
}
