internal sealed partial class PipelineHost : DeviceConfig
{
    private StateRegistry stateRegistry;
    private RadioModel model;
    private Pipeline pipeline;
    private IRegistry registry;

    public PipelineHost(HostOptions options, bool initialize)
    {
        this.stateRegistry = new StateRegistry();
        this.model = new RadioModel();
        this.pipeline = new Pipeline(this, options);
        this.registry = new IRegistry();
        if (initialize)
        {
            this.pipeline.Initialize();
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

    public override ComponentBase Component
    {
        get { return this.pipeline; }
        set { this.pipeline = value as Pipeline; }
    }

    public override IRegistry Registry
    {
        get { return this.registry; }
    }

    private sealed partial class Pipeline : ComponentBase
    {
        private PipelineMarker marker;
        private TableSet tables;
        private BufferDescriptor buffer;

        public Pipeline(DeviceConfig config, HostOptions options)
        {
            this.Attach(config);
            this.Attach(new ErrorSink(DeviceRegistry.GetConfigA()));
            this.Diagnostics.Configure(options);
            this.Attach((ComponentMarker)new PipelineMarker());
            this.tables = new TableSet(config.Model.QueryValue01(), config.Model.QueryValue02());
            this.Attach(new Binding(config.Model.QueryValue03(), config.Model.QueryValue04()));
            this.Attach(new AlarmSettings());
            this.Attach(new ChannelSource(StringTable.Get(1317), config.Model.QueryValue05(), config.Model.QueryValue06()));
            this.buffer = new BufferDescriptor(StringTable.Get(1287), config.Model.QueryValue07(), config.Model.QueryValue08());
            this.Attach(new Forwarder(StringTable.Get(1289), config.Model.QueryValue09(), config.Model.QueryValue10()));
            this.Attach(new GroupCollection(this.GetContext(), StringTable.Get(1291), StringTable.Get(1292)));
            this.Attach(new Cache());
            this.Attach(new LinkComponent(StringTable.Get(1294), config.Model.QueryValue14(), config.Model.QueryValue15()));
        }

        internal sealed class BufferDescriptor : BufferBase
        {
            public BufferDescriptor(string name, int value, int size)
            {
                this.Add(name);
                this.Add(value);
                this.SetSize(size);
            }
        }

        internal sealed class TableSet : TableBase
        {
            public TableSet(int rowCount, int columnCount)
            {
                this.Capacity = 1000;

                this.RowHeader = new Cell();
                this.RowHeader.Cpg(18);
                this.RowHeader.Cph(19);
                this.Rows = new Cell[rowCount];
                for (int i = 0; i < rowCount; i++)
                {
                    this.Rows[i] = new Cell();
                }
                this.Rows[0].Cpg(25);
                this.Rows[0].Cph(0);
                this.Rows[1].Cpg(41);
                this.Rows[1].Cph(0);
                this.Rows[2].Cpg(17);
                this.Rows[2].Cph(0);
                this.Rows[3].Cph(0);
                this.Rows[4].Cph(0);

                this.ColumnHeader = new Cell();
                this.ColumnHeader.Cpg(18);
                this.ColumnHeader.Cph(19);
                this.Columns = new Cell[columnCount];
                for (int i = 0; i < columnCount; i++)
                {
                    this.Columns[i] = new Cell();
                }
                this.Columns[0].Cpg(0);
                this.Columns[0].Cph(0);
                this.Columns[1].Cpg(25);
                this.Columns[1].Cph(0);
                this.Columns[2].Cpg(39);
                this.Columns[2].Cph(41);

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
            public override bool CanRead
            {
                get { return true; }
            }

            public override bool CanWrite
            {
                get { return true; }
            }

            public override bool CanSeek
            {
                get { return true; }
            }

            public override bool CanTimeout
            {
                get { return true; }
            }

            public override bool IsEnabled
            {
                get { return true; }
            }

            public override bool IsEnabledCopy
            {
                get { return this.IsEnabled; }
            }

            public override bool CanSort
            {
                get { return true; }
            }

            public override bool CanFilter
            {
                get { return true; }
            }
        }

        internal sealed class Flags : Comparer
        {
            public override bool IsFlagged
            {
                get { return true; }
            }

            public override bool IsHidden
            {
                get { return true; }
            }
        }

        internal sealed class Options : AlwaysTrueRuleBase
        {
            public override bool AllowNull
            {
                get { return true; }
            }

            public override bool AllowEmpty
            {
                get { return true; }
            }

            public override bool AllowReset
            {
                get { return true; }
            }

            public override bool AllowCancel
            {
                get { return true; }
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
