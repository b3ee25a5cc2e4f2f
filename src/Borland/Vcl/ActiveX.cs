/*
 * Declares callback enumerations with fixed numeric values and two COM-hidden interfaces that list
 * the component and persistence members an implementer must supply; no logic lives here.
 */
using System;
using Borland.Delphi;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace Borland.Vcl
{
		/// <summary>
		/// The values are explicit, so reordering these members leaves each number unchanged.
		/// </summary>
		public enum CBRType : uint
		{
			cbrUSEDEF = 0,
			cbrCONTINUE = 1,
			cbrABORT = 2,
			cbrCHKINPUT = 3,
			cbrYES = 4,
			cbrNO = 5,
			cbrPARTIALASSIST = 6,
			cbrSKIP = 7,
			cbrRETRY = 8
		}
		public enum CBSCType : uint
		{
			cbscRETURN,
			cbscSQL
		}
		/// <summary>
		/// Members take implicit values from 0 in declaration order; the reserved names hold their
		/// slots, so cbTABLECHANGED stays 18, for example.
		/// </summary>
		public enum CBType : uint
		{
			cbGENERAL,
			cbRESERVED1,
			cbRESERVED2,
			cbINPUTREQ,
			cbRESERVED4,
			cbRESERVED5,
			cbBATCHRESULT,
			cbRESERVED7,
			cbRESTRUCTURE,
			cbRESERVED9,
			cbRESERVED10,
			cbRESERVED11,
			cbRESERVED12,
			cbRESERVED13,
			cbRESERVED14,
			cbRESERVED15,
			cbRESERVED16,
			cbRESERVED17,
			cbTABLECHANGED,
			cbRESERVED19,
			cbCANCELQRY,
			cbSERVERCALL,
			cbRESERVED22,
			cbGENPROGRESS,
			cbDBASELOGIN,
			cbDELAYEDUPD,
			cbFIELDRECALC,
			cbTRACE,
			cbDBLOGIN,
			cbDETACHNOTIFY,
			/// <summary>
			/// Equals 30, the number of members before it, so adding a member above it shifts this
			/// value and every later one.
			/// </summary>
			cbNBROFCBS
		}
		/// <summary>
		/// ComVisible(false) keeps it out of COM type export; set_Name and SetName are separate
		/// members here, so an implementer must provide both.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public interface IComponentEditor
		{
			void set_Name([In] [TComponentName] string NewName);
			bool UpdateAction(TBasicAction Action);
			void SetParentComponent(Component Value);
			bool HasParent();
			Component GetParentComponent();
			bool ExecuteAction(TBasicAction Action);
			void WriteState(TWriter Writer);
			void ValidateInsert(Component AComponent);
			void ValidateContainer(Component AComponent);
			void ValidateRename(Component AComponent, [In] string CurName, [In] string NewName);
			void Updated();
			void Updating();
			void SetChildOrder(Component Child, int Order);
			void SetName([In] [TComponentName] string NewName);
			void ReadState(TReader Reader);
			void PaletteCreated();
			void Notification(Component AComponent, TOperation Operation);
			void Loaded();
			Component GetChildParent();
			Component GetChildOwner();
			void GetChildren(TGetChildProc Proc, Component Root);
		}
		[CLSCompliant(false)]
		[ComVisible(false)]
		public interface IPersistentObject
		{
			IDesignerNotify GetRootDesigner();
			string GetNamePath();
			void Assign(MarshalByRefObject Source);
			MarshalByRefObject GetOwner();
			void DefineProperties(TFiler Filer);
			void AssignTo(MarshalByRefObject Dest);
		}
}
