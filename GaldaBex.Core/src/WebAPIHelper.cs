/*
 * Maps an API and a service mode to the base address a client should call. One static method
 * switches on the API first and then on the mode, so each of the four listed APIs gets its own
 * support, debug, local and production host. Nothing is stored between calls, so the result
 * depends only on the three arguments.
 */
using System;
using GaldaBex.Core;
using GaldaBex.Models;

namespace GaldaBex.Core
{
    public class WebAPIHelper
    {
        /// <summary>
        /// Support and Pilot share the support host, and Debug gets the debug host. Every other
        /// mode goes to production. forceLocal only applies in that production branch, with a
        /// separate local port per API. Local addresses are plain http and end in a slash, while
        /// remote ones have no trailing slash.
        /// </summary>
        public static String GetWebAPIBaseAddress(WebAPIs api, ServiceMode serviceMode = ServiceMode.Live, bool forceLocal = false)
        {
            // Every branch of every case returns, so no case falls through into the next, and only
            // unlisted API values reach the code after the switch.
            switch (api)
            {
                case(WebAPIs.GaldaBex):
                    if ((serviceMode == ServiceMode.Support) || (serviceMode == ServiceMode.Pilot))
                    {
                        return "https://apicore-support.company.example";
                    } else if (serviceMode == ServiceMode.Debug)
                    {
                        return "https://apicore-debug.company.example";
                    } else
                    {
                        // Local mode lands here because it is none of Support, Pilot or Debug, so
                        // (GaldaBex, Local, false) still gives localhost:9001 without forceLocal.
                        if (forceLocal || serviceMode == ServiceMode.Local) return "http://localhost:9001/";

                        return "https://apicore.company.example";
                    }
                case (WebAPIs.LogbookPro):
                    // The mode checks run before forceLocal is read, so (LogbookPro, Pilot, true)
                    // returns the support host, not localhost:9002.
                    if ((serviceMode == ServiceMode.Support) || (serviceMode == ServiceMode.Pilot))
                    {
                        return "https://apicore-support.appone.example";
                    } else if (serviceMode == ServiceMode.Debug)
                    {
                        return "https://apicore-debug.appone.example";
                    } else
                    {
                        if (forceLocal || serviceMode == ServiceMode.Local) return "http://localhost:9002/";

                        return "https://apicore.appone.example";
                    }
                case (WebAPIs.JALTANIA):
                    if ((serviceMode == ServiceMode.Support) || (serviceMode == ServiceMode.Pilot))
                    {
                        return "https://apicore-support.apptwo.example";
                    } else if (serviceMode == ServiceMode.Debug)
                    {
                        return "https://apicore-debug.apptwo.example";
                    } else
                    {
						if (forceLocal || serviceMode == ServiceMode.Local) return "http://localhost:9003/";

						return "https://apicore.apptwo.example";
                    }
				// The reports API keeps the same domain as JALTANIA but uses reports- hosts
				// instead of apicore- ones, and its own local port, 9004.
				case (WebAPIs.JALTANIAReports):
					if ((serviceMode == ServiceMode.Support) || (serviceMode == ServiceMode.Pilot))
					{
						return "https://reports-support.apptwo.example";
					}
					else if (serviceMode == ServiceMode.Debug)
					{
						return "https://reports-debug.apptwo.example";
					}
					else
					{
						if (forceLocal || serviceMode == ServiceMode.Local) return "http://localhost:9004/";

						return "https://reports.apptwo.example";
					}
			}

            // APIs without their own case fall back to the same hosts as GaldaBexCore.
            if ((serviceMode == ServiceMode.Support) || (serviceMode == ServiceMode.Pilot))
            {
                return "https://apicore-support.company.example";
            }
            else if (serviceMode == ServiceMode.Debug)
            {
                return "https://apicore-debug.company.example";
            }
            else
            {
				// An unlisted API in Local mode gets localhost:9001, the same address GaldaBex
				// uses, so the two share one local port.
				if (forceLocal || serviceMode == ServiceMode.Local) return "http://localhost:9001/";

                return "https://apicore.company.example";
            }
        }
    }
}
