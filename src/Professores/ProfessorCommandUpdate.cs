/*
 * Command carrying an edited ProfessorDto to update, answered with a CommandResult wrapping a
 * ProfessorDto.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Professores;

public record ProfessorCommandUpdate(ProfessorDto Dto)
    : Command<CommandResult<ProfessorDto>>;
