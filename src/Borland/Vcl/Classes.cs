/*
 * Holds a node name and namespace URI paired with a node kind.
 */
using System.Windows.Forms;
namespace Borland.Vcl
{  public struct TNodeClassInfo
   {
      public string NodeName;
      public string NamespaceURI;
      public TXMLNode.XmlNodeKind NodeClass;
   }
}
