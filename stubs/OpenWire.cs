// Stand-in for the component library's pin and designer data types: they only hold what
// InitializeComponent sets, since nothing in this program sends data through a pin.
namespace OpenWire
{
    public class PinConnections
    {
    }
}

namespace OpenWire.Proxy
{
    public class SourcePin
    {
        public OpenWire.PinConnections ConnectionData { get; set; }
    }

    public class SinkPin
    {
        public OpenWire.PinConnections ConnectionData { get; set; }
    }
}

namespace Vcl
{
    public class VclBinaryData
    {
    }
}
