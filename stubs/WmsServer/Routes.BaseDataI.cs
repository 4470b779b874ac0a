// The warehouse server stand-in: routes of the base data I views (units, storage conditions, dosage
// forms, maintenance methods, near-expiry rules, containers, check ports, manufacturers, ware
// classes). Everything else these views call is the generic handler's.
namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddBaseDataIRoutes()
        {
            // Ware classes form a tree by PId: wareClassId lists the classes directly under that class.
            Routes["wareclass/list"] = call =>
            {
                var parent = call.Param("wareClassId");
                if (parent != null)
                {
                    call.Query.Remove("wareClassId");
                    call.Query["pid"] = parent;
                }
                return Generic(call);
            };
        }
    }
}
