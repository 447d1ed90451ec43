// Stand-in for the Facebook SDK's FBResult: a sign-in service, not reached.
public class FBResult
{
}
