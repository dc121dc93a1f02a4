/*
 * Runs a report by loading the class arcomprobantepellavelcfeimpresora by name and calling its
 * execute method with five values: output target, EmpresaId, FEFechaAlta, FECabId and NomPdf. Each
 * entry point copies its arguments into fields, resets the error state with initialize, then runs
 * executePrivate. executePrivate passes the fields in an object array and reads any updated values
 * back into them. executeSubmit instead runs a separate instance on the thread pool and returns
 * before that run finishes.
 */
using System;
using System.Threading;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Support;
using GeneXus.Procedure;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public class rcomprobantepellavelcfeimpresora : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and data stores, so IsMain makes cleanup close
		/// connections afterwards.
		/// </summary>
		public rcomprobantepellavelcfeimpresora( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so the caller's connections are left
		/// open.
		/// </summary>
		public rcomprobantepellavelcfeimpresora( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_Gx_out ,
							 ref long aP1_EmpresaId ,
							 ref DateTime aP2_FEFechaAlta ,
							 ref long aP3_FECabId ,
							 ref string aP4_NomPdf )
		{
			this.Gx_out = aP0_Gx_out;
			this.AV3EmpresaId = aP1_EmpresaId;
			this.AV4FEFechaAlta = aP2_FEFechaAlta;
			this.AV5FECabId = aP3_FECabId;
			this.AV6NomPdf = aP4_NomPdf;
			initialize();
			executePrivate();
			aP0_Gx_out=this.Gx_out;
			aP1_EmpresaId=this.AV3EmpresaId;
			aP2_FEFechaAlta=this.AV4FEFechaAlta;
			aP3_FECabId=this.AV5FECabId;
			aP4_NomPdf=this.AV6NomPdf;
		}

		/// <summary>
		/// NomPdf is not a parameter here: input comes from the aP4_NomPdf field (null on the first
		/// call, then the previous result), and the updated name is returned.
		/// </summary>
		public string executeUdp( ref string aP0_Gx_out ,
								  ref long aP1_EmpresaId ,
								  ref DateTime aP2_FEFechaAlta ,
								  ref long aP3_FECabId )
		{
			this.Gx_out = aP0_Gx_out;
			this.AV3EmpresaId = aP1_EmpresaId;
			this.AV4FEFechaAlta = aP2_FEFechaAlta;
			this.AV5FECabId = aP3_FECabId;
			this.AV6NomPdf = this.aP4_NomPdf;
			initialize();
			executePrivate();
			aP0_Gx_out=this.Gx_out;
			aP1_EmpresaId=this.AV3EmpresaId;
			aP2_FEFechaAlta=this.AV4FEFechaAlta;
			aP3_FECabId=this.AV5FECabId;
			this.aP4_NomPdf=this.AV6NomPdf;
			return AV6NomPdf ;
		}

		public void executeSubmit( ref string aP0_Gx_out ,
								   ref long aP1_EmpresaId ,
								   ref DateTime aP2_FEFechaAlta ,
								   ref long aP3_FECabId ,
								   ref string aP4_NomPdf )
		{
			rcomprobantepellavelcfeimpresora objrcomprobantepellavelcfeimpresora;
			// A fresh instance gets its own context, configured from this one, so the background
			// run does not share this instance's fields.
			objrcomprobantepellavelcfeimpresora = new rcomprobantepellavelcfeimpresora();
			objrcomprobantepellavelcfeimpresora.Gx_out = aP0_Gx_out;
			objrcomprobantepellavelcfeimpresora.AV3EmpresaId = aP1_EmpresaId;
			objrcomprobantepellavelcfeimpresora.AV4FEFechaAlta = aP2_FEFechaAlta;
			objrcomprobantepellavelcfeimpresora.AV5FECabId = aP3_FECabId;
			objrcomprobantepellavelcfeimpresora.AV6NomPdf = aP4_NomPdf;
			objrcomprobantepellavelcfeimpresora.context.SetSubmitInitialConfig(context);
			objrcomprobantepellavelcfeimpresora.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objrcomprobantepellavelcfeimpresora);
			// These are this instance's fields, not the queued instance's results.
			aP0_Gx_out=this.Gx_out;
			aP1_EmpresaId=this.AV3EmpresaId;
			aP2_FEFechaAlta=this.AV4FEFechaAlta;
			aP3_FECabId=this.AV5FECabId;
			aP4_NomPdf=this.AV6NomPdf;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rcomprobantepellavelcfeimpresora)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure before rethrowing it on the pool thread.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The callee can update the array elements in place, which is how results come back.
			args = new Object[] {Gx_out,AV3EmpresaId,AV4FEFechaAlta,AV5FECabId,AV6NomPdf} ;
			ClassLoader.Execute("arcomprobantepellavelcfeimpresora","GeneXus.Programs.arcomprobantepellavelcfeimpresora", new Object[] {context }, "execute", args);
			// Values are copied back only when exactly five elements remain; the casts assume the
			// callee kept each element's type.
			if ( ( args != null ) && ( args.Length == 5 ) )
			{
				Gx_out = (string)(args[0]) ;
				AV3EmpresaId = (long)(args[1]) ;
				AV4FEFechaAlta = (DateTime)(args[2]) ;
				AV5FECabId = (long)(args[3]) ;
				AV6NomPdf = (string)(args[4]) ;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Clears the error code so a previous run's error does not carry into this one.
			context.Gx_err = 0;
		}

		private long AV3EmpresaId ;
		private long AV5FECabId ;
		private string Gx_out ;
		private string AV6NomPdf ;
		private DateTime AV4FEFechaAlta ;
		private IGxDataStore dsDefault ;
		private string aP0_Gx_out ;
		private long aP1_EmpresaId ;
		private DateTime aP2_FEFechaAlta ;
		private long aP3_FECabId ;
		private string aP4_NomPdf ;
		private Object[] args ;
	}

}
