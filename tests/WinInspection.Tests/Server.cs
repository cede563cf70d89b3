using System.ServiceModel;
using EaistoService;

namespace WinInspection.Tests
{
    /// <summary>
    /// Заглушка web-сервиса ЕАИСТО в процессе тестов, по адресу из App.config
    /// </summary>
    public static class Server
    {
        /// <summary>
        /// Opened once per test process and reused afterwards. Tests don't run in parallel, so two
        /// tests never share the service at once.
        /// </summary>
        private static ServiceHost host;
        private static InspectionService service;

        /// <summary>
        /// Сервис без карточек
        /// </summary>
        public static InspectionService Empty()
        {
            if (host == null)
            {
                service = new InspectionService();
                host = Program.Open(service);
            }
            // Cleared on every call so each test starts with an empty server.
            service.Cards.Clear();
            return service;
        }
    }
}
