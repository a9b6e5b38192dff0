/*
 * Generic base shared by the entity caches: each instance pairs its own CacheStorage with a
 * data-access object of the type parameter and turns contracts into stored bytes and back. Writes
 * always serialize with protobuf-net; reads use an entity's DataProto bytes when present and fall
 * back to BinaryFormatter on Data when they are null or empty. After protobuf reads, null arrays
 * and List<T> members throughout the result are replaced by empty ones. Each protobuf serialize
 * and deserialize step runs ProtoInitializer first, so the runtime model is configured before
 * protobuf-net sees any type.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using Velmenix.DALs;
using Velmenix.LocalStorage;
using ProtoBuf;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	/// <summary>
	/// DalType must implement IGeneralDAL and have a parameterless constructor.
	/// </summary>
	public class CacheBase<DalType> where DalType : IGeneralDAL, new()
	{
		protected DalType _dal;
		protected CacheStorage _storage;

		public CacheBase ()
		{
			_storage = new CacheStorage ();
			_dal = (DalType)Activator.CreateInstance (typeof(DalType));
			// Makes sure the protobuf runtime model is set up before this cache is used.
			Init ();
		}

		protected static int EntityTypeToInt (CacheEntityType type)
		{
			return ((int)type);
		}

		private static void Init ()
		{
			ProtoInitializer.Init ();
		}

		/// <summary>
		/// Walks the object graph by reflection: readable and writable properties and public fields
		/// that are null arrays become zero-length arrays, null List&lt;T&gt; members become new
		/// empty lists, and other non-null, non-primitive, non-string members are visited
		/// recursively. Objects whose hash code is already in passed are skipped, which stops
		/// cycles and repeated visits.
		/// </summary>
		private static void MakeNonNullLists (object o, HashSet<int> passed = null)
		{
			if (passed == null) {
				passed = new HashSet<int> ();
			}
			if (passed.Contains (o.GetHashCode ())) {
				return;
			}
			passed.Add (o.GetHashCode ());
			foreach (var property in o.GetType().GetProperties()) {
				if (!property.CanRead || !property.CanWrite) {
					continue;
				}
				if (property.PropertyType.IsPrimitive) {
					continue;
				}
				if (property.PropertyType == typeof(string)) {
					continue;
				}
				var value = property.GetValue (o, null);
				if (property.PropertyType.IsArray) {
					if (value == null) {
						// For example, a null int[] property becomes new int[0].
						property.SetValue (o, Array.CreateInstance (property.PropertyType.GetElementType (), 0), null);
					}
				} else if (property.PropertyType.IsGenericType
					&& property.PropertyType.GetGenericTypeDefinition () == typeof(List<>)) {
					if (value == null) {
						var list = property.PropertyType.GetConstructor (System.Type.EmptyTypes).Invoke (new object[]{ });
						property.SetValue (o, list, null);
					}
				} else {
					if (value != null) {
						MakeNonNullLists (value, passed);
					}
				}
			}
			foreach (var field in o.GetType().GetFields()) {
				if (!field.IsPublic) {
					continue;
				}
				if (field.FieldType.IsPrimitive) {
					continue;
				}
				if (field.FieldType == typeof(string)) {
					continue;
				}
				var value = field.GetValue (o);
				if (field.FieldType.IsArray) {
					if (value == null) {
						field.SetValue (o, Array.CreateInstance (field.FieldType.GetElementType (), 0));
					}
				} else if (field.FieldType.IsGenericType
					&& field.FieldType.GetGenericTypeDefinition () == typeof(List<>)) {
					if (value == null) {
						var list = field.FieldType.GetConstructor (System.Type.EmptyTypes).Invoke (new object[]{ });
						field.SetValue (o, list);
					}
				} else {
					if (value != null) {
						MakeNonNullLists (value, passed);
					}
				}
			}
		}

		private static void SerializeObject<T> (T o, MemoryStream stream)
		{
			Init ();
			Serializer.Serialize<T> (stream, o);
		}

		private static T DeserializeObject<T> (MemoryStream stream)
		{
			Init ();
			var result = Serializer.Deserialize<T> (stream);
			MakeNonNullLists (result);
			return result;
		}

		protected static byte[] SerializeProto<T> (T o)
		{
			using (MemoryStream stream = new MemoryStream()) {
				SerializeObject<T> (o, stream);
				// ToArray returns all written bytes whatever the stream position, so no rewind is
				// needed.
				return stream.ToArray ();
			}
		}

		protected static T DeserializeProto<T> (byte[] array) where T : class
		{
			if (array == null) {
				return null;
			}
			using (MemoryStream stream = new MemoryStream(array)) {
				return DeserializeObject<T> (stream);
			}
		}

		protected static byte[] SerializeBF (object o)
		{
			using (MemoryStream stream = new MemoryStream()) {
				BinaryFormatter formatter=new BinaryFormatter();
				formatter.Serialize (stream, o);
				return stream.ToArray ();
			}
		}

		protected static object DeserializeBF (byte[] array)
		{
			if (array == null) {
				return null;
			}
			BinaryFormatter formatter = new BinaryFormatter ();
			using (MemoryStream stream = new MemoryStream(array)) {
				return formatter.Deserialize(stream);
			}
		}

		protected T GetFromStorage<T> (string Id, int Type) where T : class
		{
			CachedEntity ent = _storage.Get (Id, Type);
			if (ent == null) {
				return null;
			}
			if (ent.DataProto == null || ent.DataProto.Length == 0) {
				// DeserializeBF gives null for null Data, and the as-cast gives null when the
				// stored object is not a T.
				return DeserializeBF (ent.Data) as T;
			}
			return DeserializeProto<T> (ent.DataProto);
		}

		protected T GetFromStorage<T> (string Id, CacheEntityType Type) where T : class
		{
			return GetFromStorage<T> (Id, EntityTypeToInt (Type));
		}

		protected void PutToStorage<T> (string Id, int Type, string Hash, int? inFavorites, T Value)
		{
			// The argument before the protobuf bytes is always null in these writes.
			_storage.Put (Id, Type, Hash, inFavorites, null, SerializeProto<T> (Value));
		}

		protected void PutToStorage<T> (string Id, CacheEntityType Type, string Hash, int? inFavorites, T Value)
		{
			PutToStorage<T> (Id, EntityTypeToInt (Type), Hash, inFavorites, Value);
		}
	}
}
