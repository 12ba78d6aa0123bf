/*
 * Holds a reflected member, whether that member is a field, and its Type, in a plain mutable
 * struct.
 */
using System;
using System.Reflection;

namespace LitJson
{
	internal struct PropertyMetadata
	{
		public MemberInfo Info;
		public bool       IsField;
		public Type       Type;
	}
}
