/*
 * Enum of four states, where Agendada is zero and the default.
 */
namespace Solribex.Cursos.Mensagem.Aulas;

public enum Situacao
{
    Agendada,
    Presente,
    Ausente,
    Cancelada
}
