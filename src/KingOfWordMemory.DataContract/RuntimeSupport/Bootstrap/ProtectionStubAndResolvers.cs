using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace RuntimeSupport.Bootstrap
{
	class ProtectionStub
	{
		static private bool isInitialized;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void Initialize()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static ProtectionStub()
		{
			RuntimeSupport.Core.RuntimeCore.Initialize();
		}
	}
}


namespace RuntimeSupport.Metadata
{
	class MetadataTokenResolver
	{
		static internal ModuleHandle moduleHandle = typeof (MetadataTokenResolver).Assembly.GetModules ()[0].ModuleHandle;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal RuntimeTypeHandle GetTypeHandle(int token)
		{
			return moduleHandle.GetRuntimeTypeHandleFromMetadataToken (token);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal RuntimeFieldHandle GetFieldHandle(int token)
		{
			return moduleHandle.GetRuntimeFieldHandleFromMetadataToken (token);
		}
	}
}


namespace RuntimeSupport.Resolution
{
	class EmbeddedAssemblyResolver
	{
		static private global::System.Collections.Hashtable loadedAssemblies;
		static private bool isRegistered;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void Register()
		{
			// This flag keeps repeated calls from attaching the handler more than once.
			if (!isRegistered)
			{
				isRegistered = true;

				AppDomain currentDomain = AppDomain.CurrentDomain;
				currentDomain.AssemblyResolve += new System.ResolveEventHandler(OnAssemblyResolve);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args)
		{
			// The static constructor creates this table before any handler is attached, so the
			// lock target is never null. The lock also serializes concurrent resolve requests.
			lock (loadedAssemblies)
			{
				string requestedName = args.Name.Trim ();

				// The cache key is the trimmed full display name. The same assembly requested with
				// a different version or culture string misses the cache and is looked up again.
				object cached = loadedAssemblies[requestedName];
				if (cached == null)
				{
					try
					{
						// Assemblies already in the domain win by simple name, compared
						// case-insensitively, whatever their version. Any failure here is
						// swallowed and falls through to the embedded resource lookup.
						string simpleName = GetSimpleName(requestedName);
						Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies ();
						foreach (Assembly assembly in assemblies)
						{
							if (assembly.GetName().Name.ToUpper () == simpleName.ToUpper())
								return assembly;
						}
					}
					catch
					{
					}
				}

				if (cached == null)
				{
					try
					{
						RSACryptoServiceProvider.UseMachineKeyStore = true;
						string name = GetSimpleName(requestedName);
						byte[] nameBytes = Encoding.Unicode.GetBytes(name);
						// The resource name is built from the simple name only, so every requested
						// version maps to the same embedded resource.
						string resourceName = RuntimeSupport.Core.RuntimeCore.GetString(82) + Convert.ToBase64String (RuntimeSupport.Core.RuntimeCore.TransformBytes(nameBytes));
						Stream stream = Type.GetTypeFromHandle (RuntimeSupport.Metadata.MetadataTokenResolver.GetTypeHandle (33554572)).Assembly.GetManifestResourceStream(resourceName);
						if (stream != null)
						{
							try
							{
								BinaryReader reader = new BinaryReader(stream);
								// The position is reset so the whole resource is read even if the
								// stream was handed out already advanced.
								reader.BaseStream.Position = (long)0;
								byte[] data = new byte[stream.Length];
								reader.Read(data, 0, data.Length);
								reader.Close();

								bool loadFailed = false;
								Assembly loaded = null;
						
								try
								{
									// Loading from bytes is tried first. Only FileLoadException
									// and BadImageFormatException switch to the file fallback
									// below; other exceptions reach the outer catch, and the
									// method returns null.
									loaded = Assembly.Load(data);
								}
								catch (global::System.IO.FileLoadException)
								{
									loadFailed = true;
								}
								catch (BadImageFormatException)
								{
									loadFailed = true;
								}

								if (loadFailed)
								{
									// The temp folder is named after the resource, so all
									// processes share one copy.
									string tempDirectory = Path.Combine(Path.GetTempPath (), resourceName);
									string tempFile = Path.Combine(tempDirectory, name + RuntimeSupport.Core.RuntimeCore.GetString(114));
									// An existing file is reused only when it holds the embedded
									// bytes; any other file there is overwritten with them.
									if (!File.Exists(tempFile) || !System.Linq.Enumerable.SequenceEqual(File.ReadAllBytes(tempFile), data))
									{
										Directory.CreateDirectory(Path.GetDirectoryName (tempFile));
										System.IO.FileStream file = new FileStream (tempFile, FileMode.Create, FileAccess.Write);
										file.Write(data, 0, data.Length);
										file.Close();
									}

									loaded = Assembly.LoadFile(tempFile);
									// A duplicate key cannot reach this point, because only cache
									// misses do and the lock is held.
									loadedAssemblies.Add(requestedName, loaded);
								}
								else
									loadedAssemblies.Add(requestedName, loaded);
						
								return loaded;
							}
							catch
							{
							}
						}
					}
					catch
					{
					}
				}
				else
					return (Assembly)cached;

				// Returning null tells the runtime this handler could not supply the assembly, so
				// normal load failure follows.
				return null;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private string GetSimpleName(string fullName)
		{
			string result = fullName.Trim ();
			int commaIndex = result.IndexOf(',');
			if (commaIndex >= 0)
				result = result.Substring(0, commaIndex);

			return result;
		}
		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static EmbeddedAssemblyResolver()
		{
			// RuntimeCore must be initialized before the handler can build resource names through
			// it.
			RuntimeSupport.Core.RuntimeCore.Initialize();
			loadedAssemblies = new global::System.Collections.Hashtable ();
			isRegistered = false;
		}
	}
}
