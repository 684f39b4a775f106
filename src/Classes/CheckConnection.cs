/*
 * Reports whether the host in the UpdateUrl app setting resolves through DNS, returning false on
 * any exception, including a missing or malformed setting.
 */
using System;
using System.Configuration;
using System.Net;

namespace UpdaterProject.Classes
{
    class CheckConnection
    {
        public static Boolean OK()
        {
            try
            {
                Dns.GetHostEntry(new Uri(ConfigurationManager.AppSettings["UpdateUrl"]).Host);
                return true;
            }
            catch
            {
                return false;
            } 
            
           
        }
    }
}
