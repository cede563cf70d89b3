/*
 * Logs each WCF client request and reply as indented XML in the current working directory.
 * ApplyClientBehavior adds the nested inspector to the client runtime. The inspector's hooks run
 * before each request is sent and after each reply arrives. Each message goes to send.xml or
 * receive.xml, overwriting the file from the previous call, and the channel carries on with a
 * copy. The other behavior methods do nothing.
 */
using System;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace WindowsInspection
{
    /// <summary>
    /// Запись запросов к web-сервису ЕАИСТО в send.xml и ответов в receive.xml
    /// в текущей папке (SaveToJournal переносит их в журнал эксперта)
    /// </summary>
    public class InspectorBehavior : IEndpointBehavior
    {
        private class MessageInspector : IClientMessageInspector
        {
            private static Message SaveToFile(Message message, string fileName)
            {
                // A WCF message can be read only once, so it is buffered first. One copy is
                // written to the file and a second copy is returned. Without this, the channel
                // would get a message that was already consumed.
                var buffer = message.CreateBufferedCopy(int.MaxValue);
                using (var writer = XmlWriter.Create(Environment.CurrentDirectory + "\\" + fileName, new XmlWriterSettings { Indent = true }))
                {
                    buffer.CreateMessage().WriteMessage(writer);
                }
                return buffer.CreateMessage();
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                request = SaveToFile(request, "send.xml");
                // No correlation state is needed, so AfterReceiveReply receives null.
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
                reply = SaveToFile(reply, "receive.xml");
            }
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new MessageInspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
