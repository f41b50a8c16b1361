using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
			

namespace NordeNo
{

	//
	// Allow binding of events of type _DRaldaLioEvents_Event
	//
	internal sealed partial class _DRaldaLioEvents_EventProvider : NordeNo._DRaldaLioEvents_Event, IDisposable 
	{

		private void Init()
		{

			// Looks up the connection point for the event interface by its IID.
			System.Guid CPGuid = typeof(_DRaldaLioEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref CPGuid,out m_ConnectionPoint);

			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}


		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		#region Constructor & Destructor
		public _DRaldaLioEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Finalize runs the teardown, and SuppressFinalize then stops the GC from running it a
		/// second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Unadvises every sink and releases the connection point; Dispose calls it by this name.
		/// </summary>
		public void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					return;
				foreach (_DRaldaLioEvents_SinkHelper SinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
			}
		}
		#endregion
	}
}
