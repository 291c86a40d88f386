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
            this.initializer.Initialize();
            return;
        }
    }

    [SpecialName]
    public override CatalogBase GetCatalog()
    {
        return this.capabilities;
    }

    [SpecialName]
    public override RadioModelBase GetModel()
    {
        return this.model;
    }

    [SpecialName]
    public override ComponentBase GetComponents()
    {
        return this.initializer;
    }

    /// <summary>
    /// The as-cast gives null for any other ComponentBase subtype, and GetComponents then returns
    /// null.
    /// </summary>
    [SpecialName]
    public override void SetComponents(ComponentBase components)
    {
        ComponentInitializer componentInitializer = components as ComponentInitializer;
        
        this.initializer = componentInitializer;
    }

    [SpecialName]
    public override IRegistry GetRegistry()
    {
        return this.registry;
    }

    sealed partial class ComponentInitializer : ComponentBase
    {
        DeviceMarker marker;
        TableLayout tableLayout;
        CommandSpec commandSpec;
        /// <summary>
        /// The config is registered first, and every later step reads table positions and sizes
        /// from config.GetModel(). TableLayout and CommandSpec are kept in fields rather than
        /// registered.
        /// </summary>
        public ComponentInitializer(DeviceConfig config, HostOptions options)
        {
            this.Register(config);
            this.Register(new ErrorSink(DeviceRegistry.GetConfigF()));
            this.GetHost().SetOptions(options);
            this.Register(new DeviceMarker());
            this.tableLayout = new TableLayout(config.GetModel().QueryValue01(), config.GetModel().QueryValue02());
            this.Register(new Binding(config.GetModel().QueryValue03(), config.GetModel().QueryValue04()));
            this.Register(new AlarmSettings());
            this.Register(new ChannelSource(StringTable.GetString(1317), config.GetModel().QueryValue05(), config.GetModel().QueryValue06()));
            this.commandSpec = new CommandSpec(StringTable.GetString(1287), config.GetModel().QueryValue07(), config.GetModel().QueryValue08());
            this.Register(new Forwarder(StringTable.GetString(1289), config.GetModel().QueryValue09(), config.GetModel().QueryValue10()));
            this.Register(new GroupCollection(this.GetOwner(), StringTable.GetString(1291), StringTable.GetString(1292)));
            this.Register(new Cache());
            this.Register(new LinkComponent(StringTable.GetString(1294), config.GetModel().QueryValue14(), config.GetModel().QueryValue15()));
            this.Register(new Bridge(this));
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
                this.SetMaxEntries(1000);
                this.SetHeader(new Cell());
                this.GetHeader().SetPrimary(18);
                this.GetHeader().SetSecondary(19);
                // Every slot gets its own Cell before the fixed cells are set, so no row is left
                // null. Rows past index 4 keep default Cell values.
                this.SetRows(new Cell[rowCount]);
                int rowIndex;
                for (rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    this.GetRows()[rowIndex] = new Cell();
                }

                this.GetRows()[0].SetPrimary(16);
                this.GetRows()[0].SetSecondary(37);
                this.GetRows()[1].SetPrimary(25);
                this.GetRows()[1].SetSecondary(22);
                this.GetRows()[2].SetPrimary(39);
                this.GetRows()[2].SetSecondary(41);
                this.GetRows()[3].SetSecondary(32);
                this.GetRows()[4].SetSecondary(33);
                this.SetDetailHeader(new Cell());
                this.GetHeader().SetPrimary(18);
                this.GetHeader().SetSecondary(19);
                this.SetDetailRows(new Cell[detailRowCount]);
                int detailIndex;
                for (detailIndex = 0; detailIndex < detailRowCount; detailIndex++)
                {
                    this.GetDetailRows()[detailIndex] = new Cell();
                }

                this.GetDetailRows()[0].SetPrimary(21);
                this.GetDetailRows()[0].SetSecondary(23);
                this.GetDetailRows()[1].SetPrimary(25);
                this.GetDetailRows()[1].SetSecondary(20);
                this.GetDetailRows()[2].SetPrimary(39);
                this.GetDetailRows()[2].SetSecondary(41);
                // The table always has exactly 6 one-touch call slots, and each is filled so none
                // is null.
                this.SetOneTouchCalls(new OneTouchCall[6]);
                int callIndex;
                for (callIndex = 0; callIndex < this.GetOneTouchCalls().Length; callIndex++)
                {
                    this.GetOneTouchCalls()[callIndex] = new OneTouchCall();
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
            public override bool PermitOperation01()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation02()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation03()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation04()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation05()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation06()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation07()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation08()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation09()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation10()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation11()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation12()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation13()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation14()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation15()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation16()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation17()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation18()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation19()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation20()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation21()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation22()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation23()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation24()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitOperation25()
            {
                return true;
            }

        }

        sealed class OpenAccessRule : FeatureSetBase
        {
            [SpecialName]
            public override bool IsAllowedAccess()
            {
                return true;
            }

        }

        sealed class FullPermission : BoolCapability
        {
            [SpecialName]
            public override bool PermitRead()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitWrite()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitExecute()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitDelete()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitCreate()
            {
                return true;
            }

            /// <summary>
            /// This follows PermitCreate, so it changes only if PermitCreate does.
            /// </summary>
            [SpecialName]
            public override bool ForwardPermit()
            {
                return this.PermitCreate();
            }

            [SpecialName]
            public override bool PermitList()
            {
                return true;
            }

            [SpecialName]
            public override bool PermitAdmin()
            {
                return true;
            }

        }

        sealed class BypassVerdict : AlwaysTrueRuleBase
        {
            [SpecialName]
            public override bool Accept01()
            {
                return true;
            }

            [SpecialName]
            public override bool Accept02()
            {
                return true;
            }

            [SpecialName]
            public override bool Accept03()
            {
                return true;
            }

            [SpecialName]
            public override bool Accept04()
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
            public override bool IsFlagEnabled01()
            {
                return true;
            }

            [SpecialName]
            public override bool IsFlagEnabled02()
            {
                return true;
            }

        }

    }

}
