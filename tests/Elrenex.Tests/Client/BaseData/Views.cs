/*
 * Binds each simple base-data list view to a generic test base by giving it the server resource
 * name that view reads and writes, so each class runs the inherited tests against one view. The
 * units view uses the list-only base, and the others use the base that also adds. The containers
 * test also overrides Key with Code.
 */
using Elrenex.Wms.Client.Views;

namespace Elrenex.Tests.Client.BaseData
{
    public class UnitsViewJobsTests : ListViewTest<UnitsView>
    {
        public UnitsViewJobsTests(ServerFixture server) : base(server, "unit")
        {
        }
    }

    public class StoragesViewTests : AddListViewTest<StoragesView>
    {
        public StoragesViewTests(ServerFixture server) : base(server, "storage")
        {
        }
    }

    public class DosageformsViewTests : AddListViewTest<DosageformsView>
    {
        public DosageformsViewTests(ServerFixture server) : base(server, "dosageform")
        {
        }
    }

    public class MaintainsViewTests : AddListViewTest<MaintainsView>
    {
        public MaintainsViewTests(ServerFixture server) : base(server, "maintain")
        {
        }
    }

    public class NearExpirysViewTests : AddListViewTest<NearExpirysView>
    {
        public NearExpirysViewTests(ServerFixture server) : base(server, "nearexpiry")
        {
        }
    }

    public class ContainersViewTests : AddListViewTest<ContainersView>
    {
        public ContainersViewTests(ServerFixture server) : base(server, "container")
        {
        }

        /// <summary>
        /// This is the only view here matched by Code; the others keep the inherited key.
        /// </summary>
        protected override string Key => "Code";
    }

    public class CheckPortsViewTests : AddListViewTest<CheckPortsView>
    {
        public CheckPortsViewTests(ServerFixture server) : base(server, "checkport")
        {
        }
    }

    public class ManufacturersViewTests : AddListViewTest<ManufacturersView>
    {
        public ManufacturersViewTests(ServerFixture server) : base(server, "manufacturer")
        {
        }
    }
}
