/*
 * Queues App Attach creation requests and runs each through an asynchronous database command.
 * CreateAppAttach enqueues an AppAttachData and passes the queue length to the inherited StartJob.
 * DoRunJob, the base job hook overridden here, first checks cancellation, then peeks at the head
 * request, launches it on a new AFAsyncCommand over the inherited connection, and then dequeues
 * it. The command, connection, cancel flag and event handlers all come from BaseUIService.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using AdminStudio.ApplicationFramework.Shared.Enumerations;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.Logger;

namespace AdminStudio.SCCM.Control.AppAttach
{
	internal class AppAttachUIService : BaseUIService, IDisposable
	{
		private readonly string _connectionString;
		private readonly ConcurrentQueue<IAppAttachData> _queueWrapRequests = new ConcurrentQueue<IAppAttachData>();

		public AppAttachUIService(string connectionString) : base(connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Create App Attach
		/// </summary>
		/// <param name="packageID"></param>
		/// <param name="targetPath"></param>
		/// <param name="imageSize"></param>
		/// <param name="rootDirectoryName"></param>
		/// <param name="targetType"></param>
		public void CreateAppAttach(Int64 packageID, string targetPath, string imageSize, string rootDirectoryName, AppAttachType targetType)
		{
			// The 64-bit package id is cast to Int32, so callers must pass an id within Int32
			// range.
			IAppAttachData appAttachData = new AppAttachData
			{
				PackageId = (Int32)packageID,
				ImageSize = imageSize,
				TargetPath = targetPath,
				RootDirectoryName = rootDirectoryName,
				TargetType = targetType
			};

			_queueWrapRequests.Enqueue(appAttachData);
			StartJob(_queueWrapRequests.Count);
		}

		protected override void DoRunJob()
		{
			if (bJobCancelled)
			{
				Logging.logger.Info("Creating App Attach Cancelled");

				SignalJobCancelledEvent();
				return;
			}

			IAppAttachData appAttachData;

			// With nothing queued the run just returns and signals neither completion nor
			// cancellation.
			if (!_queueWrapRequests.TryPeek(out appAttachData))
			{
				return;
			}

			Logging.logger.Debug($"Creating App Attach of {appAttachData.PackageId}");

			cmd = new AFAsyncCommand(connection);
			// The handlers are attached before CreateAppAttach is called, so events that the
			// command raises reach this service.
			cmd.AFCommandCompletedEvent += cmd_AFCommandCompletedEvent;
			cmd.AFCommandDataEvent += cmd_AFCommandDataEvent;
			cmd.AFCommandErrorEvent += cmd_AFCommandErrorEvent;
			cmd.AFCommandStatusEvent += cmd_AFCommandStatusEvent;
			cmd.CreateAppAttach(_connectionString, appAttachData);

			// The request is removed only after its command has been launched; if removal fails,
			// only a debug message is logged.
			if (!_queueWrapRequests.TryDequeue(out appAttachData))
			{
				Logging.logger.Debug(Properties.Resources.Msg_Status_ConversionDequeueError);
			}
		}

		public void Dispose()
		{
			Cleanup();
		}
	}
}
