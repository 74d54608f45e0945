/*
 * Keeps one lazily created WAPDataContainer for the whole process, with sending of the config file
 * to BWC switched off when it is built.
 */
namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    public class StealthApplication
    {
        public StealthApplication()
        {
        }

        private static WAPDataContainer dataContainer = null;
        private static StealthApplication stealthApplication = new StealthApplication();

        public static WAPDataContainer GetDataContainer()
        {
            return GetDataContainer(false);
        }

        /// <summary>
        /// Only the first call's DevelopMode counts; later arguments are ignored because the cached
        /// container is returned.
        /// </summary>
        public static WAPDataContainer GetDataContainer(bool DevelopMode)
        {
            if (dataContainer == null)
            {
                dataContainer = new WAPDataContainer(DevelopMode);
                dataContainer.SendConfigFileToBWC = false;
            }

            return dataContainer;
        }
    }
}
