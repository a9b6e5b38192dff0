/*
 * Configures the default protobuf-net runtime model once per process, under a lock, so types
 * without ProtoContract attributes are added on first use with tags inferred from member names.
 */
using ProtoBuf.Meta;

namespace Velmenix.Cache
{
	internal static class ProtoInitializer
	{
	
		private static bool _proto_initialized = false;
		private static object _lock_object = new object ();

		public static void Init ()
		{
			if (_proto_initialized) {
				return;
			}

			lock (_lock_object) {
				if (_proto_initialized) {
					return;
				}
				RuntimeTypeModel.Default.AutoAddMissingTypes = true;
				RuntimeTypeModel.Default.AutoAddProtoContractTypesOnly = false;
				RuntimeTypeModel.Default.InferTagFromNameDefault = true;
				_proto_initialized = true;
			}
		}
	}
}
