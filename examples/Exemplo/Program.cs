/*
 * Exercises the message library by hand: it subscribes to a professor DTO's change notifications
 * before changing a property, wraps the DTO in a create command, and prints one successful and one
 * failed CommandResult.
 */
using System.ComponentModel;
using Solribex.Cursos.Mensagem;
using Solribex.Cursos.Mensagem.Professores;

var professor = new ProfessorDto { Nome = "Ana", Disponibilidade = "Seg 14h" };
((INotifyPropertyChanged)professor).PropertyChanged += (_, e) => Console.WriteLine($"PropertyChanged: {e.PropertyName}");
professor.Disponibilidade = "Ter 9h";

var comando = new ProfessorCommandCreate(professor);
Console.WriteLine(comando);

var ok = CommandResult<ProfessorDto>.Ok(professor, ResultCode.Sucesso);
Console.WriteLine($"Ok: Sucesso={ok.Sucesso}, Codigo={ok.Codigo}, Conteudo={ok.Conteudo?.Nome}");

var falha = CommandResult<ProfessorDto>.Fail(ResultCode.NaoEncontrado);
// The null-coalescing prints "null" because a failed result carries no content.
Console.WriteLine($"Fail: Sucesso={falha.Sucesso}, Codigo={falha.Codigo}, Conteudo={falha.Conteudo?.Nome ?? "null"}");
