/*
 * Hands out one shared WAPDataContainer: the first GetDataContainer call creates it with
 * SendConfigFileToBWC set to false, and every later call returns that same instance.
 */
namespace Lorvolin.PRIVATRA.ICV.WAP
{
    public class StealthApplication
    {
        private static WAPDataContainer dataContainer = null;
        static StealthApplication stealthApplication = new StealthApplication();

        public StealthApplication()
        {
        }
        public static WAPDataContainer GetDataContainer()
        {
            if (dataContainer == null)
            {
                dataContainer = new WAPDataContainer();
                dataContainer.SendConfigFileToBWC = false;
            }

               return dataContainer;
        }
    }
}
