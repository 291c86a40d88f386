internal sealed partial class ProtocolSession : DeviceConfig {
    /// <summary>
    /// Catalog of capability sets exposed through Catalog; its rule objects are static, so every
    /// session shares the same instances.
    /// </summary>
    private ProtocolSession.HandlerCatalog handlers;

    /// <summary>
    /// Model values for this session; the pipeline constructor reads its counts, addresses and
    /// sizes through the Model property, so it must be assigned before the pipeline is built.
    /// </summary>
    private ProtocolSession.SessionState state;

    /// <summary>
    /// Component chain built from this session and the host options; it can be replaced through the
    /// Pipeline setter.
    /// </summary>
    private ProtocolSession.ProtocolPipeline pipeline;

    private IRegistry registry;

    /// <summary>
    /// Builds the four parts and runs the pipeline's Load only when load is true; with load false
    /// the caller gets a fully wired session on which Load has not run.
    /// </summary>
    public ProtocolSession(HostOptions options, bool load) {
        handlers = new ProtocolSession.HandlerCatalog();
        state = new ProtocolSession.SessionState();
        // Must follow the state assignment: the pipeline constructor calls config.Model, which
        // returns state, and would get null if this line came first.
        pipeline = new ProtocolSession.ProtocolPipeline(this, options);
        registry = new ProtocolSession.SessionRegistry();
        if (load) {
            // Runs only after all four fields are set, so Load sees a complete session.
            pipeline.Load();
        }
    }

    public override CatalogBase Catalog {
        get {
            return this.handlers;
        }
    }

    public override RadioModelBase Model {
        get {
            return this.state;
        }
    }

    public override ComponentBase Pipeline {
        get {
            return this.pipeline;
        }
        // The as cast leaves the field null when the value is not a ProtocolPipeline, and the
        // getter then returns null rather than the component that was passed.
        set {
            this.pipeline = (value as ProtocolSession.ProtocolPipeline);
        }
    }

    public override IRegistry Registry {
        get {
            return this.registry;
        }
    }

    private sealed partial class ProtocolPipeline : ComponentBase {
        private ProtocolSession.ProtocolPipeline.HeaderBlock header;

        /// <summary>
        /// Layout table built in the constructor from the model's cell counts; it is exposed
        /// through Table rather than added to the component list.
        /// </summary>
        private ProtocolSession.ProtocolPipeline.LayoutTable layout;

        /// <summary>
        /// Digital sources buffer, also kept out of the component list and exposed through
        /// DigitalSources.
        /// </summary>
        private ProtocolSession.ProtocolPipeline.ValueRecord values;

        /// <summary>
        /// Adds components in a fixed order and reads every size and address from config.Model.
        /// With this session's model the buffer regions run back to back: channel sources at 4096
        /// plus 2048 end at 6144, where digital sources start; 6144 plus 1024 ends at 7168 for the
        /// forwarder; and 7168 plus 1024 ends at 8192, where the schedule begins.
        /// </summary>
        public ProtocolPipeline(DeviceConfig config, HostOptions options) {
            // The owning config goes in first, ahead of every other component.
            base.Add(config);
            base.Add(new ErrorSink(DeviceRegistry.GetConfigH()));
            // Host options are applied after the config and error sink are added and before any
            // model-dependent component is built.
            this.GetHost().Configure(options);
            base.Add(new ProtocolSession.ProtocolPipeline.HeaderBlock());
            // With this model the table gets 5 cells and 3 sub-cells; LayoutTable sets fixed
            // entries up to those indexes, so smaller counts would throw IndexOutOfRangeException.
            this.layout = new ProtocolSession.ProtocolPipeline.LayoutTable(config.Model.GetCellCount(), config.Model.GetSubCellCount());
            // With this model the binding receives 32 and 16.
            base.Add(new Binding(config.Model.QueryValue03(), config.Model.QueryValue04()));
            base.Add(new AlarmSettings());
            // Channel sources at 4096, size 2048; the region ends where digital sources begin.
            base.Add(new ChannelSource(StringTable.Lookup(1317), config.Model.GetChannelSourceAddress(), config.Model.GetChannelSourceSize()));
            this.values = new ProtocolSession.ProtocolPipeline.ValueRecord(StringTable.Lookup(1287), config.Model.GetDigitalSourcesAddress(), config.Model.GetDigitalSourcesSize());
            base.Add(new Forwarder(StringTable.Lookup(1289), config.Model.GetForwarderAddress(), config.Model.GetForwarderSize()));
            // Receives the pipeline's root rather than a model value.
            base.Add(new GroupCollection(this.GetRoot(), StringTable.Lookup(1291), StringTable.Lookup(1292)));
            base.Add(new Cache());
            // With this model: 128 teams of 32 members each.
            base.Add(new LinkComponent(StringTable.Lookup(1294), config.Model.GetTeamCapacity(), config.Model.GetMembersPerTeam()));
            base.Add(new StatusFlags());
            // Schedule region at 8192, size 1024, directly after the forwarder region.
            base.Add(new ScheduleCollection(StringTable.Lookup(1325), config.Model.GetScheduleAddress(), config.Model.GetScheduleSize()));
            base.Add(new AckHandler());
            // Added last and given the pipeline itself.
            base.Add(new Bridge(this));
        }

        /// <summary>
        /// Named memory region that stores the name, start address and size passed in, with no
        /// further logic.
        /// </summary>
        internal sealed class ValueRecord : BufferBase {
            public ValueRecord(string name, int offset, int length) {
                base.SetName(name);
                base.SetAddress(offset);
                base.SetSize(length);
            }
        }

        internal sealed class LayoutTable : TableBase {
            /// <summary>
            /// Indexes 0 to 4 of Cells and 0 to 2 of SubCells are set directly, so firstCount must
            /// be at least 5 and secondCount at least 3, or construction throws
            /// IndexOutOfRangeException.
            /// </summary>
            public LayoutTable(int firstCount, int secondCount) {
                this.Capacity = 1000;
                this.Header = new Cell();
                // Header and SubHeader get the same start and end values.
                this.Header.SetStart(18);
                this.Header.SetEnd(19);
                this.Cells = new Cell[firstCount];
                // Every cell is created before the fixed entries are set, so none of the indexed
                // setters hits a null element; cells past index 4 keep default values.
                for (int i = 0; i < firstCount; i++) {
                    this.Cells[i] = new Cell();
                }
                this.Cells[0].SetStart(16);
                this.Cells[0].SetEnd(37);
                this.Cells[1].SetStart(25);
                this.Cells[1].SetEnd(22);
                // Cells[2] and SubCells[2] share the same start and end.
                this.Cells[2].SetStart(39);
                this.Cells[2].SetEnd(41);
                // Cells 3 and 4 get only an end value; their start stays at whatever a new Cell
                // holds.
                this.Cells[3].SetEnd(32);
                this.Cells[4].SetEnd(33);
                this.SubHeader = new Cell();
                this.SubHeader.SetStart(18);
                this.SubHeader.SetEnd(19);
                // With this model secondCount is 3, so every sub-cell receives fixed values; a
                // larger count would leave the extra ones at defaults.
                this.SubCells = new Cell[secondCount];
                for (int i = 0; i < secondCount; i++) {
                    this.SubCells[i] = new Cell();
                }
                this.SubCells[0].SetStart(21);
                this.SubCells[0].SetEnd(23);
                this.SubCells[1].SetStart(25);
                this.SubCells[1].SetEnd(20);
                this.SubCells[2].SetStart(39);
                this.SubCells[2].SetEnd(41);
                // The one-touch list always has six entries, independent of the model's counts.
                this.OneTouchCalls = new OneTouchCall[6];
                for (int i = 0; i < this.OneTouchCalls.Length; i++) {
                    this.OneTouchCalls[i] = new OneTouchCall();
                }
            }
        }
    }

    private sealed partial class HandlerCatalog : CatalogBase {
        /// <summary>
        /// Every set below is static and created once, so all sessions share the same instances and
        /// any state they hold.
        /// </summary>
        private static ProtocolSession.HandlerCatalog.PageLimitSet pageLimits = new ProtocolSession.HandlerCatalog.PageLimitSet();

        private static ProtocolSession.HandlerCatalog.PermissiveRuleSet rules = new ProtocolSession.HandlerCatalog.PermissiveRuleSet();

        private static ProtocolSession.HandlerCatalog.NameTableSet nameTables = new ProtocolSession.HandlerCatalog.NameTableSet();

        private static ProtocolSession.HandlerCatalog.LockFlagSet lockFlags = new ProtocolSession.HandlerCatalog.LockFlagSet();

        private static ProtocolSession.HandlerCatalog.PermissiveLimitSet limits = new ProtocolSession.HandlerCatalog.PermissiveLimitSet();

        private static ProtocolSession.HandlerCatalog.PermissiveOptionSet options = new ProtocolSession.HandlerCatalog.PermissiveOptionSet();

        private static ProtocolSession.HandlerCatalog.ExtraFlagSet extraFlags = new ProtocolSession.HandlerCatalog.ExtraFlagSet();

        private static ProtocolSession.HandlerCatalog.NullFlagSet nullFlags = new ProtocolSession.HandlerCatalog.NullFlagSet();

        private static ProtocolSession.HandlerCatalog.ChildFlagSet childFlags = new ProtocolSession.HandlerCatalog.ChildFlagSet();

        private static ProtocolSession.HandlerCatalog.ExtendedFlagSet extendedFlags = new ProtocolSession.HandlerCatalog.ExtendedFlagSet();

        private static ProtocolSession.HandlerCatalog.FlagSet flagSet = new ProtocolSession.HandlerCatalog.FlagSet();

        private static ProtocolSession.HandlerCatalog.RecordFlagSet recordFlags = new ProtocolSession.HandlerCatalog.RecordFlagSet();

        private static ProtocolSession.HandlerCatalog.AllowAllPolicy policy = new ProtocolSession.HandlerCatalog.AllowAllPolicy();

        private static ProtocolSession.HandlerCatalog.AllowAllLimits allLimits = new ProtocolSession.HandlerCatalog.AllowAllLimits();

        private static ProtocolSession.HandlerCatalog.DefaultFlagSet defaultFlags = new ProtocolSession.HandlerCatalog.DefaultFlagSet();

        private static FeatureProbe probe = new FeatureProbe();

        private static Factory factory = new Factory();

        private static Builder builder = new Builder();

        private static DefaultResolver resolver = new DefaultResolver();

        private static Binder binder = new Binder();

        private static AccessPolicy accessPolicy = new AccessPolicy();

        /// <summary>
        /// Answers true for all 25 rules, so no rule is refused.
        /// </summary>
        internal sealed class PermissiveRuleSet : FlagRuleBase {
            public override bool PermitsRule01() {
                return true;
            }

            public override bool PermitsRule02() {
                return true;
            }

            public override bool PermitsRule03() {
                return true;
            }

            public override bool PermitsRule04() {
                return true;
            }

            public override bool PermitsRule05() {
                return true;
            }

            public override bool PermitsRule06() {
                return true;
            }

            public override bool PermitsRule07() {
                return true;
            }

            public override bool PermitsRule08() {
                return true;
            }

            public override bool PermitsRule09() {
                return true;
            }

            public override bool PermitsRule10() {
                return true;
            }

            public override bool PermitsRule11() {
                return true;
            }

            public override bool PermitsRule12() {
                return true;
            }

            public override bool PermitsRule13() {
                return true;
            }

            public override bool PermitsRule14() {
                return true;
            }

            public override bool PermitsRule15() {
                return true;
            }

            public override bool PermitsRule16() {
                return true;
            }

            public override bool PermitsRule17() {
                return true;
            }

            public override bool PermitsRule18() {
                return true;
            }

            public override bool PermitsRule19() {
                return true;
            }

            public override bool PermitsRule20() {
                return true;
            }

            public override bool PermitsRule21() {
                return true;
            }

            public override bool PermitsRule22() {
                return true;
            }

            public override bool PermitsRule23() {
                return true;
            }

            public override bool PermitsRule24() {
                return true;
            }

            public override bool PermitsRule25() {
                return true;
            }
        }

        /// <summary>
        /// All four options answer true.
        /// </summary>
        internal sealed class PermissiveOptionSet : AlwaysTrueRuleBase {
            public override bool PermitsOption01() {
                return true;
            }

            public override bool PermitsOption02() {
                return true;
            }

            public override bool PermitsOption03() {
                return true;
            }

            public override bool PermitsOption04() {
                return true;
            }
        }

        /// <summary>
        /// Served as AlarmRules. HasAlarmSettings answering true matches the AlarmSettings
        /// component that the pipeline adds, and the other 28 limits also answer true.
        /// </summary>
        internal sealed class PermissiveLimitSet : CapabilityBase {
            public override bool HasAlarmSettings() {
                return true;
            }

            public override bool PermitsLimit02() {
                return true;
            }

            public override bool PermitsLimit03() {
                return true;
            }

            public override bool PermitsLimit04() {
                return true;
            }

            public override bool PermitsLimit05() {
                return true;
            }

            public override bool PermitsLimit06() {
                return true;
            }

            public override bool PermitsLimit07() {
                return true;
            }

            public override bool PermitsLimit08() {
                return true;
            }

            public override bool PermitsLimit09() {
                return true;
            }

            public override bool PermitsLimit10() {
                return true;
            }

            public override bool PermitsLimit11() {
                return true;
            }

            public override bool PermitsLimit12() {
                return true;
            }

            public override bool PermitsLimit13() {
                return true;
            }

            public override bool PermitsLimit14() {
                return true;
            }

            public override bool PermitsLimit15() {
                return true;
            }

            public override bool PermitsLimit16() {
                return true;
            }

            public override bool PermitsLimit17() {
                return true;
            }

            public override bool PermitsLimit18() {
                return true;
            }

            public override bool PermitsLimit19() {
                return true;
            }

            public override bool PermitsLimit20() {
                return true;
            }

            public override bool PermitsLimit21() {
                return true;
            }

            public override bool PermitsLimit22() {
                return true;
            }

            public override bool PermitsLimit23() {
                return true;
            }

            public override bool PermitsLimit24() {
                return true;
            }

            public override bool PermitsLimit25() {
                return true;
            }

            public override bool PermitsLimit26() {
                return true;
            }

            public override bool PermitsLimit27() {
                return true;
            }

            public override bool PermitsLimit28() {
                return true;
            }

            public override bool PermitsLimit29() {
                return true;
            }
        }

        /// <summary>
        /// Served as BridgeRules; HasBridge matches the Bridge component added last in the
        /// pipeline.
        /// </summary>
        internal sealed class AllowAllPolicy : FeatureSetBase {
            public override bool HasBridge() {
                return true;
            }
        }

        /// <summary>
        /// Served as StatusLimits; HasStatusFlags matches the StatusFlags component in the
        /// pipeline, and both other limits answer true.
        /// </summary>
        internal sealed class AllowAllLimits : LimitBase {
            public override bool HasStatusFlags() {
                return true;
            }

            public override bool AllowsLimit02() {
                return true;
            }

            public override bool AllowsLimit03() {
                return true;
            }
        }

        internal sealed class LockFlagSet : BaseGuard {
            /// <summary>
            /// Both values of the pair start as true.
            /// </summary>
            private FlagPair flags = new FlagPair(true, true);
        }

        /// <summary>
        /// Served as ScheduleDefaults; HasSchedule matches the ScheduleCollection that the pipeline
        /// adds.
        /// </summary>
        internal sealed class DefaultFlagSet : DefaultFlagBase {
            public override bool HasSchedule() {
                return true;
            }

            public override bool DefaultsFlag02() {
                return true;
            }

            public override bool DefaultsFlag03() {
                return true;
            }

            public override bool DefaultsFlag04() {
                return true;
            }
        }

        internal sealed class FlagSet : BoolCapability {
            public override bool SetsFlag01() {
                return true;
            }

            public override bool SetsFlag02() {
                return true;
            }

            public override bool SetsFlag03() {
                return true;
            }

            public override bool SetsFlag04() {
                return true;
            }

            public override bool SetsFlag05() {
                return true;
            }

            /// <summary>
            /// Delegates to SetsFlag05, so both answers stay equal if SetsFlag05 is changed.
            /// </summary>
            public override bool ReadsBaseFlag() {
                return this.SetsFlag05();
            }

            public override bool SetsFlag06() {
                return true;
            }

            public override bool SetsFlag07() {
                return true;
            }
        }

        /// <summary>
        /// Both extended flags answer true.
        /// </summary>
        internal sealed class ExtendedFlagSet : Comparer {
            public override bool ExtendsFlag01() {
                return true;
            }

            public override bool ExtendsFlag02() {
                return true;
            }
        }
    }
}

internal sealed partial class ProtocolSession {
    /// <summary>This model's memory layout.</summary>
    private sealed class SessionState : RadioModelBase
    {
        /// <summary>
        /// Cell and sub-cell counts feed LayoutTable, which needs at least 5 and 3.
        /// </summary>
        public override int GetCellCount() { return 5; }
        public override int GetSubCellCount() { return 3; }
        /// <summary>
        /// These two values go to the pipeline's Binding.
        /// </summary>
        public override int QueryValue03() { return 32; }
        public override int QueryValue04() { return 16; }
        /// <summary>
        /// The address and size pairs here place four regions end to end, from 4096 up to 9216.
        /// </summary>
        public override int GetChannelSourceAddress() { return 4096; }
        public override int GetChannelSourceSize() { return 2048; }
        public override int GetDigitalSourcesAddress() { return 6144; }
        public override int GetDigitalSourcesSize() { return 1024; }
        public override int GetForwarderAddress() { return 7168; }
        public override int GetForwarderSize() { return 1024; }
        public override int GetChannelsPerZone() { return 16; }
        public override int QueryValue12() { return 64; }
        public override int QueryValue13() { return 8; }
        /// <summary>
        /// Passed to LinkComponent as the capacity and the members per team.
        /// </summary>
        public override int GetTeamCapacity() { return 128; }
        public override int GetMembersPerTeam() { return 32; }
        public override int GetScheduleAddress() { return 8192; }
        public override int GetScheduleSize() { return 1024; }
    }

    private sealed class SessionRegistry : IRegistry {
        public SessionRegistry() : base(3) {
        }
    }

    private sealed partial class ProtocolPipeline {
        /// <summary>
        /// Exposes the layout table that is held outside the component list.
        /// </summary>
        public override TableBase Table => this.layout;

        /// <summary>
        /// Exposes the digital sources buffer, which is likewise not added through base.Add.
        /// </summary>
        public override BufferBase DigitalSources => this.values;

        /// <summary>
        /// Empty marker type; an instance is the third component the pipeline adds.
        /// </summary>
        internal sealed class HeaderBlock : ComponentMarker {
        }
    }

    private sealed partial class HandlerCatalog {
        /// <summary>
        /// Each property returns one of the static sets, so every session returns the same object.
        /// </summary>
        public override CapabilityBase AlarmRules => limits;

        public override FeatureSetBase BridgeRules => policy;

        /// <summary>
        /// The acknowledgement timer is backed by RecordFlagSet, whose IsEnabled matches the
        /// AckHandler in the pipeline.
        /// </summary>
        public override DefaultTimer AckTimer => recordFlags;

        public override LimitBase StatusLimits => allLimits;

        public override DefaultFlagBase ScheduleDefaults => defaultFlags;

        /// <summary>
        /// The analog and digital feature sets are both built with true passed to their base
        /// constructors.
        /// </summary>
        public override AnalogFeatureSet AnalogFeatures => nullFlags;

        public override DigitalFeatureSet DigitalFeatures => childFlags;

        internal sealed class PageLimitSet : Token {
        }

        internal sealed class NameTableSet : Condition {
        }

        internal sealed class ExtraFlagSet : FeatureFlags {
        }

        internal sealed class NullFlagSet : AnalogFeatureSet {
            public NullFlagSet() : base(true) {
            }
        }

        internal sealed class ChildFlagSet : DigitalFeatureSet {
            public ChildFlagSet() : base(true) {
            }
        }

        /// <summary>
        /// This model has the acknowledgement handler.
        /// </summary>
        internal sealed class RecordFlagSet : DefaultTimer {
            /// <summary>
            /// Always true, so the timer reports as enabled for every session.
            /// </summary>
            public override bool IsEnabled() {
                return true;
            }
        }
    }
}
