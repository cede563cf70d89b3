// Заглушка: запускает замену web-сервиса ЕАИСТО по адресу клиента из App.config (src/App.config).
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using WindowsInspection.Arm_Expert;

namespace EaistoService
{
    public static class Program
    {
        /// <summary>
        /// Открыть сервис на адресе конечной точки Arm_Expert.IInspection из App.config
        /// </summary>
        public static ServiceHost Open(InspectionService service)
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IInspection), new BasicHttpBinding(), client.Endpoints[0].Address);
            host.Open();
            return host;
        }

        static void Main()
        {
            using (var host = Open(new InspectionService()))
            {
                Console.WriteLine("Заглушка web-сервиса ЕАИСТО: " + host.Description.Endpoints[0].Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
