/*
 * Holds the shared UnityManager whose setup first applies the base, data and integration
 * registrations and then maps the C5 interfaces to their implementations. Mgr is assigned in the
 * static constructor, so it is set before any code reads it. C5IntegrationDbFacade builds its
 * container from this manager when it has none.
 */
namespace Cyvevia.Bureau.C5Integration.Setup
{
  using Base;
  using Base.Services.Impl;
  using Data;
  using Integration;
  using IntegrationFacades;
  using IntegrationFacades.Impl;
  using Microsoft.Practices.Unity;
  using Source;
  using Source.Impl;
  using Tasks;
  using Tasks.Impl;

  /// <summary>
  /// The unity for C5 integration.
  /// </summary>
  public static class UnityForC5Integration
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes static members of the <see cref="UnityForC5Integration"/> class.
    /// </summary>
    static UnityForC5Integration()
    {
      Mgr = new UnityManager(
        container =>
          {
            // The shared registrations come first, so the C5 mappings below are added after them
            // and take precedence for the same interface.
            UnityForBureauBase.Mgr.Decorate(container);
            UnityForData.Mgr.Decorate(container);
            UnityForBureauIntegration.Mgr.Decorate(container);

            // No lifetime manager is given, so Unity creates a new instance on every Resolve of
            // these types.
            container.RegisterType<IC5IntegrationExtension, C5IntegrationExtension>();
            container.RegisterType<IC5IntegrationService, C5IntegrationService>();

            container.RegisterType<IC5IntegrationDbFacade, C5IntegrationDbFacade>();
            container.RegisterType<IC5XmlFileReaderTask, C5XmlFileReaderTask>();
            container.RegisterType<IC5XmlFileWriterTask, C5XmlFileWriterTask>();
            container.RegisterType<IC5ToBureauFacade, C5ToBureauFacade>();
            container.RegisterType<IBureauToC5Facade, BureauToC5Facade>();
          });
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the mgr.
    /// </summary>
    public static UnityManager Mgr;

    #endregion
  }
}
