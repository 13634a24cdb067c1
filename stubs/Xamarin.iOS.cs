// Stand-in for Xamarin.iOS: the attributes and types a binding names, and ObjCRuntime.Runtime
// for the generated classes, the Objective-C runtime and the native classes.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Foundation
{
	/// <summary>
	/// Empty here, unlike Xamarin.iOS, where NSObject wraps a native object handle.
	/// </summary>
	public class NSObject { }
	public class NSUserActivity { }
	public class ProtocolAttribute : Attribute { }
	public class ModelAttribute : Attribute { }

	public class BaseTypeAttribute : Attribute
	{
		/// <summary>
		/// The type argument is dropped here, while Xamarin's BaseTypeAttribute keeps it as
		/// BaseType.
		/// </summary>
		public BaseTypeAttribute(Type type) { }
		public string Name { get; set; }
	}

	public class ExportAttribute(string selector) : Attribute
	{
		public string Selector => selector;
	}
}

namespace Intents
{
	public class INIntent { }
	public class INIntentResponse { }
}

namespace ObjCRuntime
{
	public class NullAllowedAttribute : Attribute { }
	public class AbstractAttribute : Attribute { }
	public class DesignatedInitializerAttribute : Attribute { }
	public class StaticAttribute : Attribute { }
	public class NativeAttribute : Attribute { }

	// Answers each call to a bound interface through the member's [Export] selector
	public class Runtime : DispatchProxy
	{
		// values kept under their selectors, as key-value coding does
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		// Stands for new T()
		public static T New<T>()
		{
			return (T)Create(typeof(T), typeof(Runtime));
		}

		protected override object Invoke(MethodInfo method, object[] args)
		{
			var type = method.DeclaringType;
			var property = method.IsSpecialName ? type.GetProperty(method.Name.Substring(4)) : null;
			var selector = (property ?? (MemberInfo)method).GetCustomAttribute<Foundation.ExportAttribute>().Selector;
			// initWithCode:userActivity: keeps each argument under its parameter's name
			if (method.IsDefined(typeof(DesignatedInitializerAttribute)))
			{
				foreach (var parameter in method.GetParameters())
					values[parameter.Name] = args[parameter.Position];
				return IntPtr.Zero;
			}
			if (property != null && args.Length == 1)
				values[selector] = args[0];
			else if (property != null)
				return values.TryGetValue(selector, out var value) || !method.ReturnType.IsValueType ? value : Activator.CreateInstance(method.ReturnType);
			else
			{
				// +<code>IntentResponseWith<Property>: makes a response template
				var match = Regex.Match(selector, "^(\\w+)IntentResponseWith(\\w)(\\w+):$").Groups;
				var response = (Runtime)Create(type, typeof(Runtime));
				response.values["code"] = Enum.Parse(type.GetProperty("Code").PropertyType, match[1].Value, true);
				response.values[match[2].Value.ToLower() + match[3].Value] = args[0];
				return response;
			}
			return null;
		}
	}
}
