using Manager.View.WindowSystem;

namespace Manager.View
{
    /// <summary>
    /// Reaches the main window's mediator, and through it the program's proxies, from anywhere.
    /// </summary>
    public class ApplicationMediator
    {
        public static ApplicationMediator Instance { get; } = new ApplicationMediator();

        public BaseComponentMediator Mediator => (BaseComponentMediator)MainApplication.FacadeInstance().RetrieveMediator(MainFormMediator.NAME);
    }
}
