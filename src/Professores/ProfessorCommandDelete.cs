/*
 * Command to delete the professor with the given Id. Its result wraps a ProfessorDto.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Professores;

public record ProfessorCommandDelete(int Id)
    : Command<CommandResult<ProfessorDto>>
{
}
