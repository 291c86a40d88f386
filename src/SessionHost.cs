internal sealed partial class SessionHost : DeviceConfig
{
	private HandlerRegistry handlerRegistry;

	private RadioModel model;

	private HandlerPipeline pipeline;

	private IRegistry registry;

	/// <summary>
	/// Builds the radio model, handler catalog, pipeline and registry before anything else runs.
	/// Pass activate as false to get a session whose pipeline has not yet been started.
	/// </summary>
	public SessionHost(HostOptions options, bool activate)
	{
		handlerRegistry = new HandlerRegistry();
		model = new RadioModel();
		pipeline = new HandlerPipeline(this, options);
		registry = new SessionRegistry();
		if (activate)
		{
			// Runs last, because the pipeline constructor reads Model through the config and needs
			// it to exist already.
			pipeline.Load();
		}
	}

	public override CatalogBase Catalog
	{
		get { return handlerRegistry; }
	}

	public override RadioModelBase Model
	{
		get { return model; }
	}

	public override ComponentBase Pipeline
	{
		get { return pipeline; }
		// The "as" cast means a value that is not a HandlerPipeline leaves the field null instead
		// of throwing.
		set { pipeline = value as HandlerPipeline; }
	}

	public override IRegistry Registry
	{
		get { return registry; }
	}

	private sealed partial class HandlerPipeline : ComponentBase
	{
		private SessionMarker marker;

		private ValueTable valueTable;

		private NamedRecord namedRecord;

		/// <summary>
		/// Registration order here is the order the components are added to the pipeline. The
		/// config goes first and the error sink second, so that later components can rely on both.
		/// </summary>
		public HandlerPipeline(DeviceConfig config, HostOptions options)
		{
			Add(config);
			Add(new ErrorSink(DeviceRegistry.GetConfigC()));
			GetHost().Configure(options);
			Add(new SessionMarker());
			// Table sizes come from the model, so the model must be constructed before this
			// pipeline.
			valueTable = new ValueTable(config.Model.GetCellCount(), config.Model.GetSubCellCount());
			Add(new Binding(config.Model.QueryValue03(), config.Model.QueryValue04()));
			Add(new AlarmSettings());
			Add(new ChannelSource(StringTable.Lookup(1317), config.Model.GetChannelSourceAddress(), config.Model.GetChannelSourceSize()));
			// The value table and this named record are kept in fields and never registered like
			// the others.
			namedRecord = new NamedRecord(StringTable.Lookup(1287), config.Model.GetDigitalSourcesAddress(), config.Model.GetDigitalSourcesSize());
			Add(new Forwarder(StringTable.Lookup(1289), config.Model.GetForwarderAddress(), config.Model.GetForwarderSize()));
			// The group collection takes the components registered so far, so it has to stay after
			// the earlier registrations.
			Add(new GroupCollection(GetRoot(), StringTable.Lookup(1291), StringTable.Lookup(1292)));
			Add(new Cache());
			Add(new LinkComponent(StringTable.Lookup(1294), config.Model.GetTeamCapacity(), config.Model.GetMembersPerTeam()));
			Add(new AckHandler());
			// The bridge gets this pipeline itself and is registered last, once everything it may
			// look up is present.
			Add(new Bridge(this));
		}

		/// <summary>
		/// Writes the name, then first, then second, in that fixed order. Whatever reads the buffer
		/// expects this sequence.
		/// </summary>
		internal sealed class NamedRecord : BufferBase
		{
			public NamedRecord(string name, int first, int second)
			{
				SetName(name);
				SetAddress(first);
				SetSize(second);
			}
		}

		internal sealed class ValueTable : TableBase
		{
			/// <summary>
			/// Both counts have to be large enough for the fixed slots set below. The cell count
			/// needs at least 5 and the secondary count at least 3, or an IndexOutOfRangeException
			/// is thrown.
			/// </summary>
			public ValueTable(int cellCount, int secondaryCellCount)
			{
				Capacity = 1000;
				Header = new Cell();
				Header.SetStart(18);
				Header.SetEnd(19);
				Cells = new Cell[cellCount];
				for (int index = 0; index < cellCount; index++)
				{
					Cells[index] = new Cell();
				}
				Cells[0].SetStart(16);
				Cells[0].SetEnd(37);
				Cells[1].SetStart(25);
				Cells[1].SetEnd(22);
				Cells[2].SetStart(39);
				Cells[2].SetEnd(41);
				// Slots 3 and 4 get only the second setting; their first setting keeps its
				// default.
				Cells[3].SetEnd(32);
				Cells[4].SetEnd(33);
				SubHeader = new Cell();
				SubHeader.SetStart(18);
				SubHeader.SetEnd(19);
				SubCells = new Cell[secondaryCellCount];
				for (int index = 0; index < secondaryCellCount; index++)
				{
					SubCells[index] = new Cell();
				}
				SubCells[0].SetStart(21);
				SubCells[0].SetEnd(23);
				SubCells[1].SetStart(25);
				SubCells[1].SetEnd(20);
				SubCells[2].SetStart(39);
				SubCells[2].SetEnd(41);
				// Always exactly 6 one-touch-call entries, whatever the model reports.
				OneTouchCalls = new OneTouchCall[6];
				for (int index = 0; index < OneTouchCalls.Length; index++)
				{
					OneTouchCalls[index] = new OneTouchCall();
				}
			}
		}
	}

	private sealed partial class HandlerRegistry : CatalogBase
	{
		/// <summary>
		/// Every policy and feature set is static, so all SessionHost instances share one set of
		/// objects.
		/// </summary>
		private static AreaRules areaRules = new AreaRules();

		private static PermissivePolicy permissivePolicy = new PermissivePolicy();

		private static TableConditions tableConditions = new TableConditions();

		private static LinkedQueue linkedQueue = new LinkedQueue();

		private static FullAccessPolicy fullAccessPolicy = new FullAccessPolicy();

		private static VisibilityRules visibilityRules = new VisibilityRules();

		private static Features features = new Features();

		private static AllAnalogFeatures allAnalogFeatures = new AllAnalogFeatures();

		private static AllDigitalFeatures allDigitalFeatures = new AllDigitalFeatures();

		private static DefaultFlagSet defaultFlagSet = new DefaultFlagSet();

		private static OptionalFeatures optionalFeatures = new OptionalFeatures();

		private static EnabledAckTimer enabledAckTimer = new EnabledAckTimer();

		private static EnabledFeatureSet enabledFeatureSet = new EnabledFeatureSet();

		private static FeatureProbe featureProbe = new FeatureProbe();

		private static Factory factory = new Factory();

		private static Builder builder = new Builder();

		private static DefaultResolver defaultResolver = new DefaultResolver();

		private static Binder binder = new Binder();

		private static AccessPolicy accessPolicy = new AccessPolicy();

		/// <summary>
		/// Every overridden flag returns true, so every check made through this policy passes.
		/// </summary>
		internal sealed class PermissivePolicy : FlagRuleBase
		{
			public override bool PermitsRule01() { return true; }

			public override bool PermitsRule02() { return true; }

			public override bool PermitsRule03() { return true; }

			public override bool PermitsRule04() { return true; }

			public override bool PermitsRule05() { return true; }

			public override bool PermitsRule06() { return true; }

			public override bool PermitsRule07() { return true; }

			public override bool PermitsRule08() { return true; }

			public override bool PermitsRule09() { return true; }

			public override bool PermitsRule10() { return true; }

			public override bool PermitsRule11() { return true; }

			public override bool PermitsRule12() { return true; }

			public override bool PermitsRule13() { return true; }

			public override bool PermitsRule14() { return true; }

			public override bool PermitsRule15() { return true; }

			public override bool PermitsRule16() { return true; }

			public override bool PermitsRule17() { return true; }

			public override bool PermitsRule18() { return true; }

			public override bool PermitsRule19() { return true; }

			public override bool PermitsRule20() { return true; }

			public override bool PermitsRule21() { return true; }

			public override bool PermitsRule22() { return true; }

			public override bool PermitsRule23() { return true; }

			public override bool PermitsRule24() { return true; }

			public override bool PermitsRule25() { return true; }
		}

		/// <summary>
		/// Every overridden capability is fixed at true.
		/// </summary>
		internal sealed class FullAccessPolicy : CapabilityBase
		{
			public override bool HasAlarmSettings() { return true; }

			public override bool PermitsLimit02() { return true; }

			public override bool PermitsLimit03() { return true; }

			public override bool PermitsLimit04() { return true; }

			public override bool PermitsLimit05() { return true; }

			public override bool PermitsLimit06() { return true; }

			public override bool PermitsLimit07() { return true; }

			public override bool PermitsLimit08() { return true; }

			public override bool PermitsLimit09() { return true; }

			public override bool PermitsLimit10() { return true; }

			public override bool PermitsLimit11() { return true; }

			public override bool PermitsLimit12() { return true; }

			public override bool PermitsLimit13() { return true; }

			public override bool PermitsLimit14() { return true; }

			public override bool PermitsLimit15() { return true; }

			public override bool PermitsLimit16() { return true; }

			public override bool PermitsLimit17() { return true; }

			public override bool PermitsLimit18() { return true; }

			public override bool PermitsLimit19() { return true; }

			public override bool PermitsLimit20() { return true; }

			public override bool PermitsLimit21() { return true; }

			public override bool PermitsLimit22() { return true; }

			public override bool PermitsLimit23() { return true; }

			public override bool PermitsLimit24() { return true; }

			public override bool PermitsLimit25() { return true; }

			public override bool PermitsLimit26() { return true; }

			public override bool PermitsLimit27() { return true; }
		}

		internal sealed class EnabledFeatureSet : FeatureSetBase
		{
			public override bool HasBridge() { return true; }
		}

		internal sealed class DefaultFlagSet : Comparer
		{
			public override bool ExtendsFlag01() { return true; }

			public override bool ExtendsFlag02() { return true; }
		}

		internal sealed class LinkedQueue : BaseGuard
		{
			private FlagPair flags = new FlagPair(true, true);
		}

		internal sealed class OptionalFeatures : BoolCapability
		{
			public override bool SetsFlag01() { return true; }

			public override bool SetsFlag02() { return true; }

			public override bool SetsFlag03() { return true; }

			public override bool SetsFlag04() { return true; }

			public override bool SetsFlag05() { return true; }

			/// <summary>
			/// Mirrors the flag above it, so changing that one changes both.
			/// </summary>
			public override bool ReadsBaseFlag() { return SetsFlag05(); }

			public override bool SetsFlag06() { return true; }

			public override bool SetsFlag07() { return true; }
		}

		internal sealed class VisibilityRules : AlwaysTrueRuleBase
		{
			public override bool PermitsOption01() { return true; }

			public override bool PermitsOption02() { return true; }

			public override bool PermitsOption03() { return true; }

			public override bool PermitsOption04() { return true; }
		}
	}
}

internal sealed partial class SessionHost
{
	/// <summary>This model's memory layout.</summary>
	private sealed class RadioModel : RadioModelBase
	{
		public override int GetCellCount() { return 5; }
		public override int GetSubCellCount() { return 3; }
		public override int QueryValue03() { return 32; }
		public override int QueryValue04() { return 16; }
		public override int GetChannelSourceAddress() { return 4096; }
		public override int GetChannelSourceSize() { return 2048; }
		public override int GetDigitalSourcesAddress() { return 6144; }
		public override int GetDigitalSourcesSize() { return 1024; }
		public override int GetForwarderAddress() { return 7168; }
		public override int GetForwarderSize() { return 1024; }
		public override int GetChannelsPerZone() { return 16; }
		public override int QueryValue12() { return 64; }
		public override int QueryValue13() { return 8; }
		public override int GetTeamCapacity() { return 128; }
		public override int GetMembersPerTeam() { return 32; }
	}

	private sealed class SessionRegistry : IRegistry
	{
		public SessionRegistry() : base(4)
		{
		}
	}

	private sealed partial class HandlerPipeline
	{
		public override TableBase Table => valueTable;

		public override BufferBase DigitalSources => namedRecord;

		internal sealed class SessionMarker : ComponentMarker
		{
		}
	}

	private sealed partial class HandlerRegistry
	{
		public override CapabilityBase AlarmRules => fullAccessPolicy;

		public override FeatureSetBase BridgeRules => enabledFeatureSet;

		public override DefaultTimer AckTimer => enabledAckTimer;

		public override AnalogFeatureSet AnalogFeatures => allAnalogFeatures;

		public override DigitalFeatureSet DigitalFeatures => allDigitalFeatures;

		internal sealed class AreaRules : Token
		{
		}

		internal sealed class TableConditions : Condition
		{
		}

		internal sealed class Features : FeatureFlags
		{
		}

		internal sealed class AllAnalogFeatures : AnalogFeatureSet
		{
			public AllAnalogFeatures() : base(true)
			{
			}
		}

		internal sealed class AllDigitalFeatures : DigitalFeatureSet
		{
			public AllDigitalFeatures() : base(true)
			{
			}
		}

		/// <summary>
		/// This model has the acknowledgement handler.
		/// </summary>
		internal sealed class EnabledAckTimer : DefaultTimer
		{
			public override bool IsEnabled()
			{
				return true;
			}
		}
	}
}
