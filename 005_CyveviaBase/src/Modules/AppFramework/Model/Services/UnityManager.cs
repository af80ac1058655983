using System;
using Microsoft.Practices.Unity;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services {
    /// <summary>
    /// Der UnityManager ist ein wichtiger Dienst, der bei der Verwaltung von
    /// Abhängigkeiten in einer modularen Anwendung hilft.
    /// Hier sind die Hauptzwecke:
    ///     Dependency Injection (DI): Der UnityManager implementiert das Prinzip
    ///         der Abhängigkeitsinjektion (Dependency Injection). Er ermöglicht die Registrierung
    ///         von Abhängigkeiten und deren Auflösung zur Laufzeit. Durch DI können Sie
    ///         Klassen und Dienste entkoppeln, was die Modularität und Wartbarkeit Ihrer Anwendung verbessert.
    ///     
    ///     Modulare Konfiguration: In einer modularen Anwendung erhalten verschiedene Module
    ///         unterschiedliche Konfigurationen. Der UnityManager erstellt dekorierte Container,
    ///         indem er Aktionen mit dekorierten Funktionen anwendet. Diese Funktionen konfigurieren
    ///         den Container so, dass er die spezifischen Anforderungen jedes Moduls oder Teils der Anwendung erfüllt.
    ///     
    ///     Abhängigkeitsverwaltung: Der UnityManager registriert zentralisiert alle Abhängigkeiten.
    ///         Er löst sie auf, wenn sie benötigt werden. Dies vereinfacht die Verwaltung von Abhängigkeiten
    ///         und reduziert potenzielle Konflikte.
    ///         
    ///     Flexible Container-Erstellung: Der UnityManager erstellt neue Container. Entweder einen neuen
    ///         Basis-Container oder einen CHILD-Container eines vorhandenen Containers.
    ///         Dies ermöglicht es, Abhängigkeiten in einem modularen Ansatz zu definieren.
    /// </summary>
    public class UnityManager {
        //Read-only Feld: Definiert eine Funktion,
        // die verwendet wird, um einen Container zu dekorieren.
        private readonly Action<IUnityContainer> decorateFunc;

        // Der Grund, warum Sie eine Konstruktoreinstellung benötigen, ist, dass sie wichtig ist,
        // um den gewünschten Decorator-Muster zu implementieren.
        public UnityManager(Action<IUnityContainer> decorateFunc) {
            // decorateFunc is not checked here; a null value only fails later, when Decorate
            // invokes it.
            this.decorateFunc = decorateFunc;
        }

        /// <summary>
        /// Der LifetimeManager ist für die Verwaltung der Lebensdauer von Objekten zuständig, die von Unity verwaltet werden.
        /// Standardmweise erstellt Unity jedes mal ein neues Objekt.
        /// 
        ///     https://msdn.microsoft.com/de-de/library/ff660872.aspx
        /// Der ContainerControlledLifetimeManager-Typ steuert die Lebensdauer der Instanz in Bezug auf den Container.
        /// </summary>
        public ContainerControlledLifetimeManager AsSingleton {
            // Returns a new instance on every access because Unity does not allow one lifetime
            // manager instance to be shared between registrations. "Singleton" therefore means one
            // instance per container, not per process.
            get { return new ContainerControlledLifetimeManager(); }
        }

        /// <summary>
        /// Retrieving/Getting the Main Container
        /// Gibt ein Basis IUnityContainer-Objekt zurück.
        /// </summary>
        public IUnityContainer GetDecoratedContainer() {
            // Every call builds a fresh container and reruns all registrations.
            UnityContainer container = new UnityContainer();
            return Decorate(container);
        }

        /// <summary>
        /// Attaching a custom Main Container
        /// Die Dekorierung wird auf den bereitgestellten Container angewendet.
        /// </summary>
        public IUnityContainer Decorate(IUnityContainer container) {
            // Registrations go onto the given container itself. The same object is returned so
            // calls can be chained.
            decorateFunc.Invoke(container);
            return container;
        }


        /// <summary>
        /// https://msdn.microsoft.com/de-de/library/ff660884.aspx
        /// If you call the Resolve(Type, string, params Microsoft.Practices.Unity.ResolverOverride[])
        /// method with a registered type, the Unity container returns the object that is
        /// requested in the container. If you call the Resolve(Type, string, params
        /// Microsoft.Practices.Unity.ResolverOverride[])
        /// method with an unregistered concrete type, Unity builds the object instance with all the
        /// specifications.
        /// </summary>
        public T Resolve<T>() {
            // Each Resolve uses its own new container. Two calls therefore return different
            // objects even for types registered with AsSingleton.
            return GetDecoratedContainer().Resolve<T>();
        }

        /// <summary>
        /// Namen-basierte Auflösung.
        /// </summary>
        public T Resolve<T>(string name) {
            return GetDecoratedContainer().Resolve<T>(name);
        }

        /// <summary>
        /// The UnityManager.Create-Methode erstellt eine Instanz von UnityManager
        /// und übergibt eine Action<IUnityContainer>-Funktion (decorateFunc),
        /// die den Container dekoriert. Diese Methode kann dann verwendet werden,
        /// um neue UnityManager-Instanzen mit unterschiedlichen decorateFuncs zu erstellen,
        /// und somit den Decorator-Musterentwurf zu verwirklichen.
        /// </summary>
        public static UnityManager Create(Action<IUnityContainer> decorateFunc) {
            // Equivalent to the constructor; it exists for call-site readability.
            return new UnityManager(decorateFunc);
        }

        /// <summary>
        /// Unity ermöglicht die Erstellung von untergeordneten Containern,
        /// die von einem übergeordneten Container abhängen. Diese untergeordneten Container
        /// können neue Bindungen haben, aus dem übergeordneten erben
        /// und unabhängige Instanzen erstellen.
        /// Das Prinzip des untergeordneten Containers eignet sich für eine modulare Anwendung.
        /// </summary>
        public IUnityContainer GetDecoratedChildContainer(IUnityContainer container) {
            // The child can still resolve the parent's registrations. Registrations made here
            // shadow the parent's only when resolving through the child; the parent is unaffected.
            return Decorate(container.CreateChildContainer());
        }
    }
}
