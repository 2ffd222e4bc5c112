/*
 * Defines a named machine state with enter, execute and exit hooks taking the entity.
 */
namespace GameLib.GameEntity.FSM
{
    public interface IFSM
    {
        string fsmState { get; }

        void enter(Entity entity);

        void execute(Entity entity);

        void exit(Entity entity);
    }
}
