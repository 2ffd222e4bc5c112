/*
 * Game object identified by UID whose per-frame behaviour comes from its current IFSM state.
 * OnUpdate runs the state's execute, and OnFSMStateChange exits the old state before entering the
 * new one.
 */
using GameLib.GameEntity.FSM;

namespace GameLib.GameEntity
{
    public class Entity
    {
        public long UID;
        public IFSM fsm = null;

        public Entity(long id)
        {
            UID = id;
        }

        ~Entity()
        {
            fsm = null;
        }


        public virtual void OnUpdate(float deltaTime)
        {
            if (fsm != null)
            {
                fsm.execute(this);
            }
        }

        public void OnFSMStateChange(IFSM fsm)
        {
            // Switching to the state already held does nothing, so enter is not run again.
            if (this.fsm == fsm && this.fsm != null)
            {
                return;
            }

            if (this.fsm != null)
            {
                this.fsm.exit(this);
            }

            this.fsm = fsm;
            this.fsm.enter(this);
        }
    }
}
