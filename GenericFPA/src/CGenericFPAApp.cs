/// <summary>
/// An empty struct whose address the host passes to ExitApp and DestroyApp.
/// </summary>
internal struct CGenericFPAApp { }
