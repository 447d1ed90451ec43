// Stand-in for the Facebook SDK's callback type: a sign-in service, not reached.
public delegate void FacebookDelegate(FBResult result);
