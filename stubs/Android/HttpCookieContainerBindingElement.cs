// Stand-in of Xamarin.Android's System.ServiceModel.Channels.HttpCookieContainerBindingElement,
// which .NET's WCF client lacks. It hands the channel factory and its properties through, so the
// HTTP transport's IHttpCookieContainerManager (BasicHttpBinding.AllowCookies) reaches the client.
namespace System.ServiceModel.Channels
{
    public class HttpCookieContainerBindingElement : BindingElement
    {
        public override BindingElement Clone()
        {
            return new HttpCookieContainerBindingElement();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            return context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override T GetProperty<T>(BindingContext context)
        {
            return context.GetInnerProperty<T>();
        }
    }
}
