// Stand-in for the TinyIoC container: interface-to-class registrations, each resolve building a new instance.
using System;
using System.Collections.Generic;

namespace TinyIoC
{
	public class TinyIoCContainer
	{
		public static TinyIoCContainer Current { get; } = new TinyIoCContainer();

		readonly Dictionary<Type, Type> Registrations = new Dictionary<Type, Type>();

		public RegisterOptions Register<RegisterType, RegisterImplementation>() where RegisterImplementation : RegisterType
		{
			Registrations[typeof(RegisterType)] = typeof(RegisterImplementation);
			return new RegisterOptions();
		}

		public ResolveType Resolve<ResolveType>()
		{
			return (ResolveType)Activator.CreateInstance(Registrations[typeof(ResolveType)]);
		}

		public sealed class RegisterOptions
		{
			/// <summary>Each resolve builds a new instance, which is all this container does.</summary>
			public RegisterOptions AsMultiInstance()
			{
				return this;
			}
		}
	}
}
