// Stand-in for the xLua runtime: ObjectTranslator, which moves C# values to and from the Lua stack, and its pool.
using System;
using System.Collections.Generic;

namespace XLua
{
	/// <summary>
	/// With no Lua stack, a push keeps nothing and a read finds nothing: reads give the default
	/// value, no index is assignable to any type, and no wrap loader is ever run. The PushXxx
	/// members stand for xLua's generated pushers of the game's enums and Unity structs; they take
	/// the value as an object since it goes nowhere.
	/// </summary>
	public class ObjectTranslator
	{
		public void DelayWrapLoader(Type type, Action<IntPtr> loader)
		{
		}

		public void AddInterfaceBridgeCreator(Type type, Func<int, LuaEnv, LuaBase> creator)
		{
		}

		public bool Assignable<T>(IntPtr L, int index)
		{
			return false;
		}

		public object FastGetCSObj(IntPtr L, int index)
		{
			return null;
		}

		public object GetObject(IntPtr L, int index, Type type)
		{
			return null;
		}

		public void Get<T>(IntPtr L, int index, out T v)
		{
			v = default(T);
		}

		public T[] GetParams<T>(IntPtr L, int index)
		{
			return new T[0];
		}

		public T GetDelegate<T>(IntPtr L, int index) where T : class
		{
			return null;
		}

		public void Push(IntPtr L, object o)
		{
		}

		public void PushAny(IntPtr L, object o)
		{
		}

		public void PushUnityEngineVector2(IntPtr L, object val) { }
		public void PushUnityEngineVector3(IntPtr L, object val) { }
		public void PushUnityEngineColor(IntPtr L, object val) { }
		public void PushUnityEngineQuaternion(IntPtr L, object val) { }
		public void PushBabyPart(IntPtr L, object val) { }
		public void PushBagClassification(IntPtr L, object val) { }
		public void PushBagType(IntPtr L, object val) { }
		public void PushBlendMode(IntPtr L, object val) { }
		public void PushBmsType(IntPtr L, object val) { }
		public void PushBpmCoefficient(IntPtr L, object val) { }
		public void PushBpmLevel(IntPtr L, object val) { }
		public void PushChatChannel(IntPtr L, object val) { }
		public void PushChatPropType(IntPtr L, object val) { }
		public void PushChatSoundEventType(IntPtr L, object val) { }
		public void PushCommonBuildPlatform(IntPtr L, object val) { }
		public void PushCommonUpdateType(IntPtr L, object val) { }
		public void PushCostType(IntPtr L, object val) { }
		public void PushCoupleType(IntPtr L, object val) { }
		public void PushCWBIGTYPE(IntPtr L, object val) { }
		public void PushCWGAMEMODE(IntPtr L, object val) { }
		public void PushCWGENDER(IntPtr L, object val) { }
		public void PushCWGUILD_OPER(IntPtr L, object val) { }
		public void PushCWMONEYTYPE(IntPtr L, object val) { }
		public void PushCWNO_WARNING_PROTOCOL2(IntPtr L, object val) { }
		public void PushCWSMALLTYPE(IntPtr L, object val) { }
		public void PushCWSOCIAL_ROOM_POS(IntPtr L, object val) { }
		public void PushCWTEAMIDX(IntPtr L, object val) { }
		public void PushDanceBmsChannel(IntPtr L, object val) { }
		public void PushDanceKeyIndex(IntPtr L, object val) { }
		public void PushDanceScore(IntPtr L, object val) { }
		public void PushDragDirection(IntPtr L, object val) { }
		public void PushEmailTabType(IntPtr L, object val) { }
		public void PushGender(IntPtr L, object val) { }
		public void PushGiftType(IntPtr L, object val) { }
		public void PushGuideFinishType(IntPtr L, object val) { }
		public void PushGUIDE_INDEX(IntPtr L, object val) { }
		public void PushIndependentPart(IntPtr L, object val) { }
		public void PushItemID(IntPtr L, object val) { }
		public void PushNoticeClassName(IntPtr L, object val) { }
		public void PushNOTESTATE(IntPtr L, object val) { }
		public void PushProgressDirection(IntPtr L, object val) { }
		public void PushQuestRewardType(IntPtr L, object val) { }
		public void PushRankingType(IntPtr L, object val) { }
		public void PushRolePart(IntPtr L, object val) { }
		public void PushSaleStatus(IntPtr L, object val) { }
		public void PushScene(IntPtr L, object val) { }
		public void PushSingBmsChannel(IntPtr L, object val) { }
		public void PushWISH_TYPE(IntPtr L, object val) { }
		public void PushWorkLeadStep(IntPtr L, object val) { }
	}

	/// <summary>
	/// Finds the translator of a Lua state; each LuaEnv adds its own while it lives.
	/// </summary>
	public class ObjectTranslatorPool
	{
		public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();

		private readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

		public void Add(IntPtr L, ObjectTranslator translator)
		{
			this.translators[L] = translator;
		}

		public void Remove(IntPtr L)
		{
			this.translators.Remove(L);
		}

		public ObjectTranslator Find(IntPtr L)
		{
			ObjectTranslator translator;
			this.translators.TryGetValue(L, out translator);
			return translator;
		}
	}
}
