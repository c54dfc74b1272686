/*
 * Declares SNMPV3Get under pcCollectorSnmp, an empty class with no members.
 */
namespace pcCollectorSnmp
{
    using SnmpSharpNet;

    public class SNMPV3Get
    {
    }
}
