/*
 * Base for queued job controllers: GetWorkItem wraps a subclass's DoWork and ErrorHandler into a
 * JobQueueItem tagged with the model's view id and a text dump of its fields, and ReplyToUI posts
 * an EvBase event carrying the model to EvOperator. On failure ReplyErrorToUi maps the exception
 * to an error code and text, writes them into the model's ResponseHeader found by reflection, and
 * posts the same event type with that code. Subclasses take their model from the first job
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velmenix.CommonClasses;
using Miretra.EventManager;
using ConnectivityLayer;
using Vici.CoolStorage;
using Miretra.Logger;

namespace Velmenix.BusinessLogics
{
	/// <summary>
	/// Normal is 0, which ReplyToUI passes on as the error code meaning success.
	/// </summary>
	public enum ReplyToUIOptions
	{
		Normal = 0
	}

	public class ControllerBase : IJobController
	{
		virtual protected void DoWork(object[] parameters)
		{
		}

		virtual protected void ErrorHandler(Exception e, JobQueueItem i)
		{
		}

		private struct ErrorInfo
		{
			public ErrorCode Code;
			public string Description;
		}

		/// <summary>
		/// Checks run in sequence and a later match overwrites an earlier one, so the last matching
		/// type wins: an ArgumentNullException, also an ArgumentException, ends as
		/// NullParameterError. An exception matching none stays UnknownServerError with generic
		/// text.
		/// </summary>
		private ErrorInfo GetErrorInfo(Exception e)
		{
			ErrorInfo res = new ErrorInfo();
			res.Code = ErrorCode.UnknownServerError;
			res.Description = "Системная ошибка";

			if (e is NotModifiedException)
			{
				res.Code = ErrorCode.NotModifiedError;
				res.Description = "Объект не изменился по отношению к закешированному";
			}
			if (e is DuplicateRequestException)
			{
				res.Code = ErrorCode.DuplicateRequestError;
				res.Description = "Повторный запрос с теми же параметрами, до того, как предыдущий был выполнен";
			}
			if (e is NotInitializedException) 
			{
				res.Code = ErrorCode.NotInitializedError;
				res.Description = "Попытка запросить данные до инициализации приложения";
			}
			if (e is ObjectNotFoundException)
			{
				res.Code = ErrorCode.ObjectNotFoundError;
				res.Description = "Объект с требуемым идентификатором не найден";
			}
			if (e is ArgumentException)
			{
				res.Code = ErrorCode.InvalidParameterError;
				res.Description = "Неверный аргумент " + (e as ArgumentException).ParamName;
			}

			if (e is ArgumentNullException)
			{
				res.Code = ErrorCode.NullParameterError;
				res.Description = "Не задан аргумент " + (e as ArgumentNullException).ParamName;
			}

			if (e is CSException)
			{
				res.Code = ErrorCode.DatabaseError;
				res.Description = "Ошибка базы данных: " + e.Message;
			}

			if (e is System.Net.WebException)
			{
				if ((e as System.Net.WebException).Status == System.Net.WebExceptionStatus.Timeout)
				{
					res.Code = ErrorCode.HttpTimeoutError;
					res.Description = "Превышено время ожидания ответа сервера";
				}
				else if ((e as System.Net.WebException).Status == System.Net.WebExceptionStatus.NameResolutionFailure ||
					(e as System.Net.WebException).Status == System.Net.WebExceptionStatus.ConnectFailure)
				{
					res.Code = ErrorCode.HttpConnectionError;
					res.Description = "Не удается связаться с сервером";
				}
				else
				{
					res.Code = ErrorCode.HttpConnectionError;
					res.Description = "Сетевая ошибка";
				}
			}

			if (e is TimeoutException)
			{
				res.Code = ErrorCode.HttpTimeoutError;
				res.Description = "Превышено время ожидания события";
			}

			if (e is PurchaseException) {
				res.Code = ErrorCode.PurchaseError;
				res.Description = e.Message;
			}

			// Only a NotImplementedException raised from that assembly counts as a network error;
			// others stay unknown.
			if (e is NotImplementedException && e.Source.Equals ("System.ServiceModel.Web")) {
				res.Code = ErrorCode.HttpConnectionError;
				res.Description = "Сетевая ошибка";
			}
			if (e is ServerErrorException) {
				res.Code = ErrorCode.ServerError;
				res.Description = "Ошибка получения данных с сервера:\n"+e.Message;
			}

			return res;
		}

		protected void ReplyErrorToUi<EventType>(object model, Exception e) where EventType : EvBase
		{
			ErrorInfo ei = GetErrorInfo(e);
			Log.Error("", "ReplyErrorToUi model:" + model.GetType () + " error:" + e);
			SetModelErrorCode(model,ei.Code.ToInt(), ei.Description);
			ReplyToUI<EventType>(model, ei.Code.ToInt());
		}

		/// <summary>
		/// Takes the first argument that has a public RequestHeader field with a non-null value; a
		/// null header ends the scan of that argument, and reflection errors skip it. A ModelCancel
		/// is tagged with view id 0, as is a job with no header.
		/// </summary>
		private JobModelInfo GetModelInfo(object[] args)
		{
			foreach (object o in args)
			{
				try
				{
					System.Reflection.FieldInfo[] oFields = o.GetType().GetFields(); 
					foreach (System.Reflection.FieldInfo fi in oFields)
					{
						if (fi.FieldType == typeof(RequestHeader))
						{
							RequestHeader hdr = (RequestHeader)fi.GetValue(o);
							if (hdr == null)
							{
								break;
							}

							JobModelInfo inf = new JobModelInfo()
							{
								ViewId = hdr.viewID,
								RequestParams = SerializeParameter(o)
							};

							if (o is ConnectivityLayer.ModelCancel)
								inf.ViewId = 0;
							
							return inf;
						}
					}
				}
				catch
				{
				}
			}
			return new JobModelInfo()
			{
				ViewId = 0 // не ассоциированный с каким либо delayed view 
			};
		}

		protected ModelType GetModel<ModelType>(object[] parameters)
		{
			return (ModelType)parameters[0];
		}

		protected bool ModelCached(RequestHeader hdr)
		{
			// A missing header counts as not cached.
			return hdr == null ? false : hdr.fromCache;
		}

		/// <summary>
		/// Every public ResponseHeader field is flagged until a null one is met; reflection errors
		/// are swallowed, leaving the flag unset.
		/// </summary>
		protected void SetModelHasAds(object model, int statPage)
		{
			uint viewID = GetModelInfo(new object[] { model }).ViewId;
			bool hasAds = AdInternalController.HasMatchingBanners(statPage, viewID);
			try
			{
				System.Reflection.FieldInfo[] oFields = model.GetType().GetFields();
				foreach (System.Reflection.FieldInfo fi in oFields)
				{
					if (fi.FieldType == typeof(ResponseHeader))
					{
						ResponseHeader hdr = (ResponseHeader)fi.GetValue(model);
						if (hdr == null)
						{
							break;
						}
						hdr.HasAds = hasAds;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only the first ResponseHeader field is written; a null one is replaced by a new header
		/// so the code reaches the UI, and reflection errors are swallowed so the reply is still
		/// sent.
		/// </summary>
		private void SetModelErrorCode(object Model, int Code, string Description)
		{

			try
			{
				System.Reflection.FieldInfo[] oFields = Model.GetType().GetFields(); 
				foreach (System.Reflection.FieldInfo fi in oFields)
				{
					if (fi.FieldType == typeof(ResponseHeader))
					{
						ResponseHeader hdr = (ResponseHeader)fi.GetValue(Model);
						if (hdr == null)
						{
							hdr = new ResponseHeader();
							fi.SetValue(Model, hdr);
						}

						hdr.errorCode = Code;
						hdr.errorDescription = Description;
						break;
					}
				}
			}
			catch
			{
			}
		}

		protected void ReplyToUI<EvType>(object Parameter, int ErrorCode = 0) where EvType : EvBase
		{
			// EvType needs a public constructor taking (null, error code, int hash, model) in this
			// order, otherwise CreateInstance throws.
			EvType Msg = (EvType)System.Activator.CreateInstance(typeof(EvType), null, ErrorCode, this.GetHashCode(), Parameter);
			EvOperator.Instance.AddEvent(Msg, false);
		}

		protected void ReplyToUI<EvType>(object Parameter, ReplyToUIOptions Options) where EvType : EvBase
		{
			ReplyToUI<EvType>(Parameter, (int)Options);
		}

		/// <summary>
		/// Builds "TypeName:field=value;..." in field order, skipping fields named requestid in any
		/// case; a RequestHeader is nested inline and arrays list their items without a name, e.g.
		/// id=5 and tags {1,2} give "ModelX:id=5;1,2,;".
		/// </summary>
		protected string SerializeParameter(object param)
		{
			List<string> exceptions = new List<string>(new string[] { "requestid" });  

			StringBuilder res = new StringBuilder();
			res.Append(param.GetType().Name + ":"); 
			foreach (System.Reflection.FieldInfo f in param.GetType().GetFields()) 
			{
				if (exceptions.Contains(f.Name.ToLower()))
					continue;

				object value = f.GetValue(param);
				if (value == null)
				{
					res.Append(f.Name + "=(null);");
				}
				else if(f.FieldType == typeof(RequestHeader))
				{
					res.Append(SerializeParameter(value));
				}
				else if (f.FieldType.IsArray)
				{
					System.Array oArray = (System.Array)value;
					for(int i=0; i < oArray.GetLength(0); i++)
					{
						res.Append(oArray.GetValue(i).ToString() + ",");
						
					}
					res.Append(";");
				}
				else
				{
					res.Append(f.Name + "=" + value + ";");
				}
			}
			return res.ToString();
		}
		/// <summary>
		/// Dumps are joined with no separator.
		/// </summary>
		protected string SerializeParameters(object[] parameters)
		{
			StringBuilder res = new StringBuilder();
			foreach (object param in parameters)
			{
				res.Append(SerializeParameter(param));
			}
			return res.ToString();
		}

		/// <summary>
		/// ModelInfo is computed once here from the arguments, before the job runs.
		/// </summary>
		public virtual JobQueueItem GetWorkItem(params object[] args)
		{

			return new JobQueueItem(new WorkerProcDelegate(DoWork), new ErrorHandlerDelegate(ErrorHandler), args)
			{
				ModelInfo = GetModelInfo(args)
			};
		}
	}
}
