using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;

sealed partial class ComponentBuilder : DeviceConfig
{
    CapabilitySet capabilities;
    DeviceModel model;
    ComponentInitializer initializer;
    IRegistry registry;

    /// <summary>
    /// The initializer is always created. Its components are registered only when initialize is
    /// true.
    /// </summary>
    public ComponentBuilder(HostOptions options, bool initialize)
    {
        this.capabilities = new CapabilitySet();
        this.model = new DeviceModel();
        this.initializer = new ComponentInitializer(this, options);
        this.registry = new ComponentRegistry();
        if (initialize)
        {
            this.initializer.Load();
        }
    }

    [SpecialName]
    public override CatalogBase Catalog
    {
        get { return this.capabilities; }
    }

    [SpecialName]
    public override RadioModelBase Model
    {
        get { return this.model; }
    }

    [SpecialName]
    public override ComponentBase Pipeline
    {
        get { return this.initializer; }

        /// <summary>
        /// The as-cast gives null for any other ComponentBase subtype, and Pipeline then returns
        /// null.
        /// </summary>
        set
        {
            this.initializer = value as ComponentInitializer;
        }
    }

    [SpecialName]
    public override IRegistry Registry
    {
        get { return this.registry; }
    }

    sealed partial class ComponentInitializer : ComponentBase
    {
        DeviceMarker marker;
        TableLayout tableLayout;
        CommandSpec commandSpec;
        /// <summary>
        /// The config is registered first, and every later step reads table positions and sizes
        /// from config.Model. TableLayout and CommandSpec are kept in fields rather than
        /// registered.
        /// </summary>
        public ComponentInitializer(DeviceConfig config, HostOptions options)
        {
            this.Add(config);
            this.Add(new ErrorSink(DeviceRegistry.GetConfigF()));
            this.GetHost().Configure(options);
            this.Add(new DeviceMarker());
            this.tableLayout = new TableLayout(config.Model.GetCellCount(), config.Model.GetSubCellCount());
            this.Add(new Binding(config.Model.QueryValue03(), config.Model.QueryValue04()));
            this.Add(new AlarmSettings());
            this.Add(new ChannelSource(StringTable.Lookup(1317), config.Model.GetChannelSourceAddress(), config.Model.GetChannelSourceSize()));
            this.commandSpec = new CommandSpec(StringTable.Lookup(1287), config.Model.GetDigitalSourcesAddress(), config.Model.GetDigitalSourcesSize());
            this.Add(new Forwarder(StringTable.Lookup(1289), config.Model.GetForwarderAddress(), config.Model.GetForwarderSize()));
            this.Add(new GroupCollection(this.GetRoot(), StringTable.Lookup(1291), StringTable.Lookup(1292)));
            this.Add(new Cache());
            this.Add(new LinkComponent(StringTable.Lookup(1294), config.Model.GetTeamCapacity(), config.Model.GetMembersPerTeam()));
            this.Add(new Bridge(this));
        }
        sealed class CommandSpec : BufferBase
        {
            public CommandSpec(string name, int start, int length)
            {
                this.SetName(name);
                this.SetAddress(start);
                this.SetSize(length);
            }
        }
        /// <summary>
        /// rowCount must be at least 5 and detailRowCount at least 3, because fixed indices up to 4
        /// and 2 are filled. Smaller counts throw IndexOutOfRangeException.
        /// </summary>
        sealed class TableLayout : TableBase
        {
            public TableLayout(int rowCount, int detailRowCount)
            {
                this.Capacity = 1000;
                this.Header = new Cell();
                this.Header.SetStart(18);
                this.Header.SetEnd(19);
                // Every slot gets its own Cell before the fixed cells are set, so no row is left
                // null. Rows past index 4 keep default Cell values.
                this.Cells = new Cell[rowCount];
                int rowIndex;
                for (rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    this.Cells[rowIndex] = new Cell();
                }

                this.Cells[0].SetStart(16);
                this.Cells[0].SetEnd(37);
                this.Cells[1].SetStart(25);
                this.Cells[1].SetEnd(22);
                this.Cells[2].SetStart(39);
                this.Cells[2].SetEnd(41);
                this.Cells[3].SetEnd(32);
                this.Cells[4].SetEnd(33);
                this.SubHeader = new Cell();
                this.SubHeader.SetStart(18);
                this.SubHeader.SetEnd(19);
                this.SubCells = new Cell[detailRowCount];
                int detailIndex;
                for (detailIndex = 0; detailIndex < detailRowCount; detailIndex++)
                {
                    this.SubCells[detailIndex] = new Cell();
                }

                this.SubCells[0].SetStart(21);
                this.SubCells[0].SetEnd(23);
                this.SubCells[1].SetStart(25);
                this.SubCells[1].SetEnd(20);
                this.SubCells[2].SetStart(39);
                this.SubCells[2].SetEnd(41);
                // The table always has exactly 6 one-touch call slots, and each is filled so none
                // is null.
                this.OneTouchCalls = new OneTouchCall[6];
                int callIndex;
                for (callIndex = 0; callIndex < this.OneTouchCalls.Length; callIndex++)
                {
                    this.OneTouchCalls[callIndex] = new OneTouchCall();
                }

            }

        }

    }

    sealed partial class CapabilitySet : CatalogBase
    {
        /// <summary>
        /// These rule objects are static, so every CapabilitySet instance shares the same objects.
        /// </summary>
        static GeneralRules generalRules = new GeneralRules();
        static ListRules listRules = new ListRules();
        static EditRules editRules = new EditRules();
        static DefaultSession session = new DefaultSession();
        static PermissiveRules permissiveRules = new PermissiveRules();
        static BypassVerdict bypassVerdict = new BypassVerdict();
        static BasicRules basicRules = new BasicRules();
        static KeyRules keyRules = new KeyRules();
        static CommonRules commonRules = new CommonRules();
        static EnabledFlags enabledFlags = new EnabledFlags();
        static FullPermission fullPermission = new FullPermission();
        static OpenAccessRule openAccessRule = new OpenAccessRule();
        static FeatureProbe featureProbe = new FeatureProbe();
        static Factory factory = new Factory();
        static Builder builder = new Builder();
        static DefaultResolver resolver = new DefaultResolver();
        static Binder binder = new Binder();
        static AccessPolicy accessPolicy = new AccessPolicy();
        static DefaultTimer timer = new DefaultTimer();

        /// <summary>
        /// Every operation from 01 to 25 is permitted, whatever the model or session state.
        /// </summary>
        sealed class PermissiveRules : CapabilityBase
        {
            [SpecialName]
            public override bool HasAlarmSettings()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit02()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit03()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit04()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit05()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit06()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit07()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit08()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit09()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit10()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit11()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit12()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit13()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit14()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit15()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit16()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit17()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit18()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit19()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit20()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit21()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit22()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit23()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit24()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsLimit25()
            {
                return true;
            }

        }

        sealed class OpenAccessRule : FeatureSetBase
        {
            [SpecialName]
            public override bool HasBridge()
            {
                return true;
            }

        }

        sealed class FullPermission : BoolCapability
        {
            [SpecialName]
            public override bool SetsFlag01()
            {
                return true;
            }

            [SpecialName]
            public override bool SetsFlag02()
            {
                return true;
            }

            [SpecialName]
            public override bool SetsFlag03()
            {
                return true;
            }

            [SpecialName]
            public override bool SetsFlag04()
            {
                return true;
            }

            [SpecialName]
            public override bool SetsFlag05()
            {
                return true;
            }

            /// <summary>
            /// This follows SetsFlag05, so it changes only if SetsFlag05 does.
            /// </summary>
            [SpecialName]
            public override bool ReadsBaseFlag()
            {
                return this.SetsFlag05();
            }

            [SpecialName]
            public override bool SetsFlag06()
            {
                return true;
            }

            [SpecialName]
            public override bool SetsFlag07()
            {
                return true;
            }

        }

        sealed class BypassVerdict : AlwaysTrueRuleBase
        {
            [SpecialName]
            public override bool PermitsOption01()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsOption02()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsOption03()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitsOption04()
            {
                return true;
            }

        }

        sealed class DefaultSession : BaseGuard
        {
            /// <summary>
            /// Both flags start true and nothing in this class changes them.
            /// </summary>
            FlagPair flags = new FlagPair(true, true);

        }

        /// <summary>
        /// Both flags always report enabled.
        /// </summary>
        sealed class EnabledFlags : Comparer
        {
            [SpecialName]
            public override bool ExtendsFlag01()
            {
                return true;
            }

            [SpecialName]
            public override bool ExtendsFlag02()
            {
                return true;
            }

        }

    }

}

sealed partial class ComponentBuilder
{
    /// <summary>This model's memory layout.</summary>
    sealed class DeviceModel : RadioModelBase
    {
        public override int GetCellCount() { return 5; }
        public override int GetSubCellCount() { return 3; }
        public override int QueryValue03() { return 16; }
        public override int QueryValue04() { return 16; }
        public override int GetChannelSourceAddress() { return 4096; }
        public override int GetChannelSourceSize() { return 1024; }
        public override int GetDigitalSourcesAddress() { return 5120; }
        public override int GetDigitalSourcesSize() { return 1024; }
        public override int GetForwarderAddress() { return 6144; }
        public override int GetForwarderSize() { return 512; }
        public override int GetChannelsPerZone() { return 16; }
        public override int QueryValue12() { return 32; }
        public override int QueryValue13() { return 4; }
        public override int GetTeamCapacity() { return 64; }
        public override int GetMembersPerTeam() { return 16; }
    }

    sealed class ComponentRegistry : IRegistry
    {
        public ComponentRegistry() : base(2)
        {
        }
    }

    sealed partial class ComponentInitializer
    {
        public override TableBase Table => this.tableLayout;

        public override BufferBase DigitalSources => this.commandSpec;

        sealed class DeviceMarker : ComponentMarker
        {
        }
    }

    sealed partial class CapabilitySet
    {
        public override CapabilityBase AlarmRules => permissiveRules;

        public override FeatureSetBase BridgeRules => openAccessRule;

        public override DefaultTimer AckTimer => timer;

        public override AnalogFeatureSet AnalogFeatures => keyRules;

        public override DigitalFeatureSet DigitalFeatures => commonRules;

        sealed class GeneralRules : Token
        {
        }

        sealed class ListRules : FlagRuleBase
        {
        }

        sealed class EditRules : Condition
        {
        }

        sealed class BasicRules : FeatureFlags
        {
        }

        sealed class KeyRules : AnalogFeatureSet
        {
            public KeyRules() : base(true)
            {
            }
        }

        sealed class CommonRules : DigitalFeatureSet
        {
            public CommonRules() : base(true)
            {
            }
        }
    }
}
