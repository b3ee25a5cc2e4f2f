/*
 * Offers a no-op InitializeShipment method and a private nested ShipmentHolder class holding one
 * field of type TFF_shipment.
 */
using Borland.Delphi;
using Borland.Vcl;
using netfunc.Units;
namespace ffshipment
{
	namespace Units
	{
		public sealed class ffshipment
		{

			#region ffshipment
            //---------------------------------------------------------------------------
            public static void InitializeShipment() {}
            //---------------------------------------------------------------------------
			private sealed class ShipmentHolder
			{
				private TFF_shipment TFF_shipment;
			}

			#endregion

		}
	}
}
