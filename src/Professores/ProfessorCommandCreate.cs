/*
 * Command asking to create a professor from a DTO, answered with a CommandResult wrapping a
 * ProfessorDto.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Professores;

public record ProfessorCommandCreate(ProfessorDto Dto)
    : Command<CommandResult<ProfessorDto>>;
