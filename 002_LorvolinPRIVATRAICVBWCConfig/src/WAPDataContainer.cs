/*
 * Holds the folder paths, version, vehicle ID and mode flags for a configuration session, plus
 * lazily created helper objects. The drive detector takes its develop-mode flag from the
 * constructor. The API object exists only after CreateBWCAPI runs, and it is built from that
 * detector.
 */
using System;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Security.Cryptography;

using Lorvolin.PRIVATRA.ICV.BWCSDK3;



namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public class WAPDataContainer
    {
        public string RootFolder { get; set; }
        public string RamFolder { get; set; }
        public string SdFolder { get; set; }
        public string Version { get; set; }
        public string VehicleID { get; set; }
        public bool SendConfigFileToBWC { get; set; }


        public bool isDevelopMode { get; set; } = false;
        public bool isDebugMode { get; set; } = false;

        public WAPDataContainer(bool developMode)
        {
            isDevelopMode = developMode;
        }

        private DriveDetector driveDetector;

        /// <summary>
        /// Created on first read with the current isDevelopMode. Assigning a new detector after
        /// CreateBWCAPI does not rebuild the existing api.
        /// </summary>
        public DriveDetector detector { 
            get 
            {
                if (driveDetector == null)
                {
                    driveDetector = new DriveDetector(isDevelopMode);
                }
                return driveDetector;

            }
            set
            {
                driveDetector = value;
            }
        }


        private BWCAPI bwcapi;

        public BWCAPI api
        {
            get
            {
                return bwcapi;
            }
        }


        /// <summary>
        /// Later calls do nothing, so api stays null until this has run once.
        /// </summary>
        public void CreateBWCAPI()
        { 
            if(bwcapi == null)
            {
                bwcapi = new BWCAPI(this.detector);
            }
        }


        private BWCCommandExecutor executor;

        public BWCCommandExecutor Executor
        {
            get
            {
                // RamFolder is read only here, so set it before the first access; later changes
                // have no effect on this executor.
                if (executor == null)
                {
                    executor = new BWCCommandExecutor(this.RamFolder);
                }
                return executor;
            }
        }

    }


}
