namespace core2
{
    public enum RoboQuestionnaireState
    {
        create_robo,
        add_another_robo,
        edit_all_quest,
        all_process,
        mifid
    }
}
