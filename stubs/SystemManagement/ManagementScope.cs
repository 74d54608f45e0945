// Stand-in for System.Management.ManagementScope (WMI), for machines without Windows' management
// service: only the local root\cimv2 namespace, which the stand-in's Win32_Volume answers belong to.
using System;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementScope
    {
        private string path;

        public ManagementScope(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Accepts \\127.0.0.1\root\cimv2, \\localhost\root\cimv2 and \\.\root\cimv2 (any case);
        /// anything else is a host or namespace the stand-in does not serve.
        /// </summary>
        public void Connect()
        {
            if (!Regex.IsMatch(path, @"^\\\\(127\.0\.0\.1|localhost|\.)\\root\\cimv2$", RegexOptions.IgnoreCase))
            {
                throw new NotSupportedException("The management stand-in serves only the local root\\cimv2 namespace: " + path);
            }
        }
    }
}
