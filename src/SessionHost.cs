internal sealed partial class SessionHost : DeviceConfig
{
	private HandlerRegistry handlerRegistry;

	private eu model;

	private HandlerPipeline pipeline;

	private IRegistry registry;

	/// <summary>
	/// Builds the radio model, handler catalog, pipeline and registry before anything else runs.
	/// Pass activate as false to get a session whose pipeline has not yet been started.
	/// </summary>
	public SessionHost(HostOptions options, bool activate)
	{
		handlerRegistry = new HandlerRegistry();
		model = new eu();
		pipeline = new HandlerPipeline(this, options);
		registry = new ez();
		if (activate)
		{
			// Runs last, because the pipeline constructor reads Model through the config and needs
			// it to exist already.
			pipeline.__ne48d50654cfb16432a2954e0();
		}
	}

	public override CatalogBase Handlers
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
		private ey marker;

		private ValueTable valueTable;

		private NamedRecord namedRecord;

		/// <summary>
		/// Registration order here is the order the components are added to the pipeline. The
		/// config goes first and the error sink second, so that later components can rely on both.
		/// </summary>
		public HandlerPipeline(DeviceConfig config, HostOptions options)
		{
			__ndd91d2dfc4f86bf926811b14(config);
			__ndd91d2dfc4f86bf926811b14(new ErrorSink(DeviceRegistry.GetConfigC()));
			__n72ad35f0b4ae3bb9de20ef60().ceu(options);
			__ndd91d2dfc4f86bf926811b14((ComponentMarker)new ey());
			// Table sizes come from the model, so the model must be constructed before this
			// pipeline.
			valueTable = new ValueTable(config.Model.QueryValue01(), config.Model.__n2bedacbbaa60dd9c77db5edb());
			__ndd91d2dfc4f86bf926811b14(new Binding(config.Model.__n57788cf0a15cb04b74acebb1(), config.Model.QueryValue04()));
			__ndd91d2dfc4f86bf926811b14(new AlarmSettings());
			__ndd91d2dfc4f86bf926811b14(new ChannelSource(StringTable.cel(1317), config.Model.QueryValue05(), config.Model.QueryValue06()));
			// The value table and this named record are kept in fields and never registered like
			// the others.
			namedRecord = new NamedRecord(StringTable.cel(1287), config.Model.QueryValue07(), config.Model.__ndeb7e70a49ea8d64c93aab0b());
			__ndd91d2dfc4f86bf926811b14(new Forwarder(StringTable.cel(1289), config.Model.QueryValue09(), config.Model.QueryValue10()));
			// The group collection takes the components registered so far, so it has to stay after
			// the earlier registrations.
			__ndd91d2dfc4f86bf926811b14(new GroupCollection(__na7a4ee5dfa09fb4551ea561c(), StringTable.cel(1291), StringTable.cel(1292)));
			__ndd91d2dfc4f86bf926811b14(new Cache());
			__ndd91d2dfc4f86bf926811b14(new LinkComponent(StringTable.cel(1294), config.Model.QueryValue14(), config.Model.QueryValue15()));
			__ndd91d2dfc4f86bf926811b14(new AckHandler());
			// The bridge gets this pipeline itself and is registered last, once everything it may
			// look up is present.
			__ndd91d2dfc4f86bf926811b14(new Bridge(this));
		}

		/// <summary>
		/// Writes the name, then first, then second, in that fixed order. Whatever reads the buffer
		/// expects this sequence.
		/// </summary>
		internal sealed class NamedRecord : BufferBase
		{
			public NamedRecord(string name, int first, int second)
			{
				bbu(name);
				bbu(first);
				bbv(second);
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
				Limit = 1000;
				HeaderCell = new Cell();
				HeaderCell.cpg(18);
				HeaderCell.cph(19);
				Cells = new Cell[cellCount];
				for (int index = 0; index < cellCount; index++)
				{
					Cells[index] = new Cell();
				}
				Cells[0].cpg(16);
				Cells[0].cph(37);
				Cells[1].cpg(25);
				Cells[1].cph(22);
				Cells[2].cpg(39);
				Cells[2].cph(41);
				// Slots 3 and 4 get only the second setting; their first setting keeps its
				// default.
				Cells[3].cph(32);
				Cells[4].cph(33);
				// The next two calls set HeaderCell again with the same values.
				// SecondaryHeaderCell is left with defaults.
				SecondaryHeaderCell = new Cell();
				HeaderCell.cpg(18);
				HeaderCell.cph(19);
				SecondaryCells = new Cell[secondaryCellCount];
				for (int index = 0; index < secondaryCellCount; index++)
				{
					SecondaryCells[index] = new Cell();
				}
				SecondaryCells[0].cpg(21);
				SecondaryCells[0].cph(23);
				SecondaryCells[1].cpg(25);
				SecondaryCells[1].cph(20);
				SecondaryCells[2].cpg(39);
				SecondaryCells[2].cph(41);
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
		private static fh fhInstance = new fh();

		private static PermissivePolicy permissivePolicy = new PermissivePolicy();

		private static ff ffInstance = new ff();

		private static LinkedQueue linkedQueue = new LinkedQueue();

		private static FullAccessPolicy fullAccessPolicy = new FullAccessPolicy();

		private static VisibilityRules visibilityRules = new VisibilityRules();

		private static fb fbInstance = new fb();

		private static fl flInstance = new fl();

		private static fd fdInstance = new fd();

		private static DefaultFlagSet defaultFlagSet = new DefaultFlagSet();

		private static OptionalFeatures optionalFeatures = new OptionalFeatures();

		private static fn fnInstance = new fn();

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
			public override bool __nddd11e211e1c839a7bdf94a9 { get { return true; } }

			public override bool __na0cd8a6cc058c1892bbef51a { get { return true; } }

			public override bool __nf0d010429c6b9ae98e678002 { get { return true; } }

			public override bool __na61e52c96b93265c90c4c87e { get { return true; } }

			public override bool __n0367bab0eb5560d414300d7a { get { return true; } }

			public override bool __nf42b5169aabb4b02e1c85993 { get { return true; } }

			public override bool __n73546fa4d04742987e22d941 { get { return true; } }

			public override bool __n939ffd8a4484805ea3466b9e { get { return true; } }

			public override bool __nfb208d3e49d4f5938e1726fc { get { return true; } }

			public override bool __n98788c0abc9efac105ce0304 { get { return true; } }

			public override bool __n63cc4ef2688b4df8fe4896f2 { get { return true; } }

			public override bool __n7ea9fce47034bab11131e6cb { get { return true; } }

			public override bool __n0facd2c374c7d16f710a8c4c { get { return true; } }

			public override bool __n9a9eb3dfe5090e5b5e75c961 { get { return true; } }

			public override bool __n789fd5b3ca7f1ba56a3020b2 { get { return true; } }

			public override bool __nfb0cbde085e6af1454676bd6 { get { return true; } }

			public override bool __n3fb9844813d2373383df2cdf { get { return true; } }

			public override bool __n0a8b9a85f7a452e1740c14d3 { get { return true; } }

			public override bool __n13f0afe9350cd521c7671667 { get { return true; } }

			public override bool __n9942ce9858d1c660f5890699 { get { return true; } }

			public override bool __neb4b4fc8840b5564cdd37a98 { get { return true; } }

			public override bool __n1fb5f0a737f6e47e880f6067 { get { return true; } }

			public override bool __nf71c20a65bd56393024875d5 { get { return true; } }

			public override bool __n837cf2e71ecdb7488d5df3ac { get { return true; } }

			public override bool __na7bf91b4e0ce5ca89038f69f { get { return true; } }
		}

		/// <summary>
		/// Every overridden capability is fixed at true.
		/// </summary>
		internal sealed class FullAccessPolicy : CapabilityBase
		{
			public override bool __nefc2c0185924b4f649c3674f { get { return true; } }

			public override bool __n4926aff2c035d8b514600e5e { get { return true; } }

			public override bool __na52268c68462944e24a7538c { get { return true; } }

			public override bool __nc20840d14ca2563801366733 { get { return true; } }

			public override bool __n418c70f651d54abeecfd5780 { get { return true; } }

			public override bool __n93bb21f2b183cab0847b0a3f { get { return true; } }

			public override bool __n156782408d54b8ddc4a48868 { get { return true; } }

			public override bool __n2af3a88650c41c5b428acf74 { get { return true; } }

			public override bool __n5f4f2fd594fc5963e63646b0 { get { return true; } }

			public override bool __nacdaa017171263b3252d3030 { get { return true; } }

			public override bool __n60701ddeb3e6940a4248db6f { get { return true; } }

			public override bool __n21d85c37e67a95da30de5eeb { get { return true; } }

			public override bool __n6e21f11145f1d0ec29aec3f4 { get { return true; } }

			public override bool __n5dab94598956bac97119a957 { get { return true; } }

			public override bool __nb2e9b85258ec1f97b4071cea { get { return true; } }

			public override bool __n455ad2de60aa2800b519c784 { get { return true; } }

			public override bool __ndf93206a61bf8947577f50c4 { get { return true; } }

			public override bool __ndab31b8e2058d298c26caf46 { get { return true; } }

			public override bool __nb73d1dd4e1e8a92d76b7e438 { get { return true; } }

			public override bool __n73f63a0ac3a42b364cd9bc3e { get { return true; } }

			public override bool __n415a3bc661bf1391dea66154 { get { return true; } }

			public override bool __n998cd89cbdd3f0514f37d18d { get { return true; } }

			public override bool __n4a84070b6cebdef37e13aa5a { get { return true; } }

			public override bool __n6e822b745747d26c63e91a5e { get { return true; } }

			public override bool __n2d7557c0564e89de8ad9617a { get { return true; } }

			public override bool __n219b781e59c623a370937113 { get { return true; } }

			public override bool __nd14aa653326b8c092de499a1 { get { return true; } }
		}

		internal sealed class EnabledFeatureSet : FeatureSetBase
		{
			public override bool __na3489bbb0b178c99fc4d0637 { get { return true; } }
		}

		internal sealed class DefaultFlagSet : Comparer
		{
			public override bool __n17a3fe19e23e11b10adb19ad { get { return true; } }

			public override bool __nccddc725b94107a5fd6ed9c2 { get { return true; } }
		}

		internal sealed class LinkedQueue : BaseGuard
		{
			private FlagPair flags = new FlagPair(true, true);
		}

		internal sealed class OptionalFeatures : BoolCapability
		{
			public override bool __n170f63494c176a8c47fb64c6 { get { return true; } }

			public override bool __n32eebbed0f210b041e1b2bf9 { get { return true; } }

			public override bool __n3dc6441696dc75094b8e1807 { get { return true; } }

			public override bool __naa261ac9a99fda8e0d9e8c13 { get { return true; } }

			public override bool __n43dd46911607ae06686ba4cb { get { return true; } }

			/// <summary>
			/// Mirrors the flag above it, so changing that one changes both.
			/// </summary>
			public override bool __n7a2bb144388a2e8e4c9f06c5 { get { return __n43dd46911607ae06686ba4cb; } }

			public override bool __nbe6a2de3e30e927a2e6c9b3c { get { return true; } }

			public override bool __nb8b6a92b47cd61e31cda3a48 { get { return true; } }
		}

		internal sealed class VisibilityRules : AlwaysTrueRuleBase
		{
			public override bool __n23d013b68401d09a0a30b416 { get { return true; } }

			public override bool __nc65fe5f59f7586e8eac797c9 { get { return true; } }

			public override bool __n6fc1020c3626e496e9b43527 { get { return true; } }

			public override bool __n1c58f727839b74490783f500 { get { return true; } }
		}
	}
}
