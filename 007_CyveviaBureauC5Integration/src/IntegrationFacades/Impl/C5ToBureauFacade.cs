/*
 * Reads C5 XML files from a directory into the bureau system by delegating to a file reader task.
 * The task is resolved once in the constructor, with the constructor's settings passed as
 * parameter overrides. ProcessOneDirectory makes sure the processed and error directories exist
 * before each run. Any exception becomes a logged warning and a false result.
 */
namespace Cyvevia.Bureau.C5Integration.IntegrationFacades.Impl
{
  using System;
  using System.IO;
  using Microsoft.Practices.Unity;
  using Tasks;
  using Tasks.Impl;

  public class C5ToBureauFacade : IC5ToBureauFacade
  {
    private string fileFilter;
    private bool moveFilesToProcessedFolder;
    private readonly IUnityContainer container;
    private readonly IC5XmlFileReaderTask c5XmlFileReaderTask;

    public C5ToBureauFacade(IUnityContainer container, string fileExtension, bool moveProcessedFiles, bool notifyExtensions)
    {
      L.LogMe("fileFilter=" + fileExtension + " moveProcessedFiles=" + moveProcessedFiles);
      this.fileFilter = fileExtension;
      this.moveFilesToProcessedFolder = moveProcessedFiles;
      this.container = container;

      // The override names must match the reader task's constructor parameter names for these
      // values to reach it.
      this.c5XmlFileReaderTask = container.Resolve<IC5XmlFileReaderTask>(new ParameterOverride("container", this.container),
        new ParameterOverride("fileExtension", fileExtension), 
        new ParameterOverride("moveProcessedFiles", moveProcessedFiles),
        new ParameterOverride("notifyExtensions", notifyExtensions));

      L.LogMeEnd();
    }

    public bool ProcessOneDirectory(string fromDirectory, string toDirectory, string errorDirectory)
    {
      var result = false;
      try
      {
        L.LogMe("fromDirectory " + fromDirectory + " toDirectory=" + toDirectory +
                          " errorDirectory=" + errorDirectory);

        // CreateDirectory does nothing for an existing directory and creates any missing parent
        // directories.
        Directory.CreateDirectory(toDirectory);
        Directory.CreateDirectory(errorDirectory);

        result = this.c5XmlFileReaderTask.ProcessOneDirectory(fromDirectory, toDirectory, errorDirectory);
        
        L.LogMeEnd();
      }
      catch (Exception e)
      {
        // The inner try keeps a failing logger from escaping; result is still false here.
        try
        {
          L.Log.Warn("ProcessOneDirectory raised an exception: ", e);
        }
        catch
        {
        }
      }
      return result;
    }

  }
}
