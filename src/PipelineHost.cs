internal sealed partial class PipelineHost : DeviceConfig
{
    private StateRegistry stateRegistry;
    private RadioModel model;
    private HostPipeline pipeline;
    private IRegistry registry;

    public PipelineHost(HostOptions options, bool initialize)
    {
        this.stateRegistry = new StateRegistry();
        this.model = new RadioModel();
        this.pipeline = new HostPipeline(this, options);
        this.registry = new IRegistry();
        if (initialize)
        {
            this.pipeline.Load();
        }
    }

    public override CatalogBase Catalog
    {
        get { return this.stateRegistry; }
    }

    public override RadioModelBase Model
    {
        get { return this.model; }
    }

    public override ComponentBase Pipeline
    {
        get { return this.pipeline; }
        set { this.pipeline = value as HostPipeline; }
    }

    public override IRegistry Registry
    {
        get { return this.registry; }
    }

    private sealed partial class HostPipeline : ComponentBase
    {
        private PipelineMarker marker;
        private TableSet tables;
        private BufferDescriptor buffer;

        public HostPipeline(DeviceConfig config, HostOptions options)
        {
            this.Add(config);
            this.Add(new ErrorSink(DeviceRegistry.GetConfigA()));
            this.GetHost().Configure(options);
            this.Add(new PipelineMarker());
            this.tables = new TableSet(config.Model.GetCellCount(), config.Model.GetSubCellCount());
            this.Add(new Binding(config.Model.QueryValue03(), config.Model.QueryValue04()));
            this.Add(new AlarmSettings());
            this.Add(new ChannelSource(StringTable.Lookup(1317), config.Model.GetChannelSourceAddress(), config.Model.GetChannelSourceSize()));
            this.buffer = new BufferDescriptor(StringTable.Lookup(1287), config.Model.GetDigitalSourcesAddress(), config.Model.GetDigitalSourcesSize());
            this.Add(new Forwarder(StringTable.Lookup(1289), config.Model.GetForwarderAddress(), config.Model.GetForwarderSize()));
            this.Add(new GroupCollection(this.GetRoot(), StringTable.Lookup(1291), StringTable.Lookup(1292)));
            this.Add(new Cache());
            this.Add(new LinkComponent(StringTable.Lookup(1294), config.Model.GetTeamCapacity(), config.Model.GetMembersPerTeam()));
        }

        internal sealed class BufferDescriptor : BufferBase
        {
            public BufferDescriptor(string name, int value, int size)
            {
                this.SetName(name);
                this.SetAddress(value);
                this.SetSize(size);
            }
        }

        internal sealed class TableSet : TableBase
        {
            public TableSet(int rowCount, int columnCount)
            {
                this.Capacity = 1000;

                this.Header = new Cell();
                this.Header.SetStart(18);
                this.Header.SetEnd(19);
                this.Cells = new Cell[rowCount];
                for (int i = 0; i < rowCount; i++)
                {
                    this.Cells[i] = new Cell();
                }
                this.Cells[0].SetStart(25);
                this.Cells[0].SetEnd(0);
                this.Cells[1].SetStart(41);
                this.Cells[1].SetEnd(0);
                this.Cells[2].SetStart(17);
                this.Cells[2].SetEnd(0);
                this.Cells[3].SetEnd(0);
                this.Cells[4].SetEnd(0);

                this.SubHeader = new Cell();
                this.SubHeader.SetStart(18);
                this.SubHeader.SetEnd(19);
                this.SubCells = new Cell[columnCount];
                for (int i = 0; i < columnCount; i++)
                {
                    this.SubCells[i] = new Cell();
                }
                this.SubCells[0].SetStart(0);
                this.SubCells[0].SetEnd(0);
                this.SubCells[1].SetStart(25);
                this.SubCells[1].SetEnd(0);
                this.SubCells[2].SetStart(39);
                this.SubCells[2].SetEnd(41);

                this.OneTouchCalls = new OneTouchCall[6];
                for (int i = 0; i < this.OneTouchCalls.Length; i++)
                {
                    this.OneTouchCalls[i] = new OneTouchCall();
                }
            }
        }
    }

    private sealed partial class StateRegistry : CatalogBase
    {
        private static Limits limits = new Limits();
        private static Rules rules = new Rules();
        private static Formats formats = new Formats();
        private static Defaults defaults = new Defaults();
        private static Options options = new Options();
        private static Features features = new Features();
        private static Ranges ranges = new Ranges();
        private static Handlers handlers = new Handlers();
        private static Flags flags = new Flags();
        private static Capabilities capabilities = new Capabilities();
        private static CapabilityBase capability = new CapabilityBase();
        private static FeatureProbe featureProbe = new FeatureProbe();
        private static Factory factory = new Factory();
        private static Builder builder = new Builder();
        private static DefaultResolver resolver = new DefaultResolver();
        private static Binder binder = new Binder();
        private static AccessPolicy accessPolicy = new AccessPolicy();
        private static DefaultTimer timer = new DefaultTimer();
        private static FeatureSetBase featureSet = new FeatureSetBase();

        internal sealed class Capabilities : BoolCapability
        {
            public override bool SetsFlag01()
            {
                return true;
            }

            public override bool SetsFlag02()
            {
                return true;
            }

            public override bool SetsFlag03()
            {
                return true;
            }

            public override bool SetsFlag04()
            {
                return true;
            }

            public override bool SetsFlag05()
            {
                return true;
            }

            public override bool ReadsBaseFlag()
            {
                return this.SetsFlag05();
            }

            public override bool SetsFlag06()
            {
                return true;
            }

            public override bool SetsFlag07()
            {
                return true;
            }
        }

        internal sealed class Flags : Comparer
        {
            public override bool ExtendsFlag01()
            {
                return true;
            }

            public override bool ExtendsFlag02()
            {
                return true;
            }
        }

        internal sealed class Options : AlwaysTrueRuleBase
        {
            public override bool PermitsOption01()
            {
                return true;
            }

            public override bool PermitsOption02()
            {
                return true;
            }

            public override bool PermitsOption03()
            {
                return true;
            }

            public override bool PermitsOption04()
            {
                return true;
            }
        }

        internal sealed class Defaults : BaseGuard
        {
            private FlagPair flagPair = new FlagPair(true, true);

            public Defaults()
            {
            }
        }
    }
}

internal sealed partial class PipelineHost
{
    /// <summary>This model's memory layout.</summary>
    private sealed class RadioModel : RadioModelBase
    {
        public override int GetCellCount() { return 5; }
        public override int GetSubCellCount() { return 3; }
        public override int QueryValue03() { return 16; }
        public override int QueryValue04() { return 12; }
        public override int GetChannelSourceAddress() { return 2048; }
        public override int GetChannelSourceSize() { return 1024; }
        public override int GetDigitalSourcesAddress() { return 3072; }
        public override int GetDigitalSourcesSize() { return 512; }
        public override int GetForwarderAddress() { return 3584; }
        public override int GetForwarderSize() { return 512; }
        public override int GetChannelsPerZone() { return 16; }
        public override int QueryValue12() { return 16; }
        public override int QueryValue13() { return 4; }
        public override int GetTeamCapacity() { return 32; }
        public override int GetMembersPerTeam() { return 16; }
    }

    private sealed partial class HostPipeline
    {
        public override TableBase Table => this.tables;

        public override BufferBase DigitalSources => this.buffer;

        private sealed class PipelineMarker : ComponentMarker
        {
        }
    }

    private sealed partial class StateRegistry
    {
        public override CapabilityBase AlarmRules => capability;

        public override FeatureSetBase BridgeRules => featureSet;

        public override DefaultTimer AckTimer => timer;

        public override AnalogFeatureSet AnalogFeatures => ranges;

        public override DigitalFeatureSet DigitalFeatures => handlers;

        internal sealed class Limits : Token
        {
        }

        internal sealed class Rules : FlagRuleBase
        {
        }

        internal sealed class Formats : Condition
        {
        }

        internal sealed class Features : FeatureFlags
        {
        }

        internal sealed class Ranges : AnalogFeatureSet
        {
        }

        internal sealed class Handlers : DigitalFeatureSet
        {
        }
    }
}
