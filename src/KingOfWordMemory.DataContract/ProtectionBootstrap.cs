class ProtectionBootstrap
{
	static ProtectionBootstrap()
	{
		// Touching this type runs RuntimeCore initialization once per domain.
		RuntimeSupport.Core.RuntimeCore.Initialize();
	}
}
