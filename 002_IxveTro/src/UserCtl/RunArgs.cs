/*
 * Carries a starting step and a target percentage as two settable integers.
 */
namespace IxveTro.UserCtl
{
    public class RunArgs
    {
        public int BeginStep { get; set; }
        public int TargetPercentage { get; set; }

        public RunArgs()
        {

        }
    }
}
