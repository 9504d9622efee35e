/*
 * An unchecked exception whose message gives the conflict kind, the clashing name and both
 * engines, with the old engine first.
 */
namespace br.com.prinodor.j128.provider
{
	public class NameConflictException:java.lang.RuntimeException
	{
		public NameConflictException(string conflictType, string name, EngineInformation newInfo, EngineInformation oldInfo):base("Name conflict error. Conflict type:" + conflictType + " over name:" + name + "\n\told engine :" + oldInfo + "\n\tnew engine:" + newInfo)
		{
		}
	}
}
