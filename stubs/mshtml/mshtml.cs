// Заглушка: замещает COM-сборку взаимодействия Internet Explorer (Microsoft.mshtml),
// которую не раздаёт ни один реестр пакетов. Содержит только те члены, которые
// использует EditForm; работу выполняет настоящий документ браузера, если он есть.
namespace mshtml
{
    public interface IHTMLElement
    {
        string id { get; set; }

        object getAttribute(string strAttributeName, int lFlags = 0);
    }

    public interface IHTMLEventObj
    {
        IHTMLElement srcElement { get; }
    }

    public delegate bool HTMLDocumentEvents2_onclickEventHandler(IHTMLEventObj pEvtObj);

    public interface HTMLDocumentEvents2_Event
    {
        event HTMLDocumentEvents2_onclickEventHandler onclick;
    }

    public interface HTMLInputElement
    {
        bool FireEvent(string bstrEventName, ref object pvarEventObject);
    }

    public interface HTMLSelectElement
    {
    }

    public interface DispHTMLSelectElement
    {
        bool FireEvent(string bstrEventName, ref object pvarEventObject);
    }
}
