/*
 * Declares the work and error-handler delegate and interface shapes, the IJobController contract
 * for turning arguments into a JobQueueItem, and JobModelInfo, which pairs a view id with request
 * parameters.
 */
namespace Velmenix.BusinessLogics
{

  public delegate void WorkerProcDelegate(params object[] args);
  public delegate void ErrorHandlerDelegate(System.Exception E, JobQueueItem Item);
  public interface IController
  {
    void DoWork(object[] parameters);
    void ErrorHandler(System.Exception e, JobQueueItem i);
  }

  // Контроллер задач
  public interface IJobController
  {
    JobQueueItem GetWorkItem(params object[] args);
  }

  public struct JobModelInfo
  {
    public uint ViewId;
    public string RequestParams;
  } 
}
