/*
 * Checks which result type each command and query in the professor, student, class and contract
 * areas declares, using only overload resolution. It also checks DTO behaviour: a default
 * participation state, events holding the exact DTO they were built with, CommandResult's success
 * rule and PropertyChanged notifications from setters. The Resposta overloads read T from a
 * message's base record. A message whose declared result changes therefore fails its assertion.
 * Alterada attaches a listener before running a change and reports the property name that was
 * raised.
 */
using System.ComponentModel;
using Solribex.Cursos.Mensagem.Alunos;
using Solribex.Cursos.Mensagem.Aulas;
using Solribex.Cursos.Mensagem.Contratos;
using Solribex.Cursos.Mensagem.Professores;
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Tests;

public class MensagemTests
{
    // The result type a caller's dispatcher infers from a message.
    static Type Resposta<T>(Command<T> _) => typeof(T);
    /// <summary>
    /// A record has one base type, so each message matches exactly one overload. A type deriving
    /// from neither base record does not compile here.
    /// </summary>
    static Type Resposta<T>(Query<T> _) => typeof(T);

    [Fact]
    public void Professores_AreAnsweredByTheirDeclaredResults()
    {
        var dto = new ProfessorDto { Nome = "Ana", Disponibilidade = "Seg 14h" };

        Assert.Equal(typeof(CommandResult<ProfessorDto>), Resposta(new ProfessorCommandCreate(dto)));
        Assert.Equal(typeof(CommandResult<ProfessorDto>), Resposta(new ProfessorCommandUpdate(dto)));
        // Delete takes only an id, yet it answers with the same CommandResult<ProfessorDto> as
        // create and update.
        Assert.Equal(typeof(CommandResult<ProfessorDto>), Resposta(new ProfessorCommandDelete(3)));
        Assert.Equal(typeof(ProfessorDto), Resposta(new ProfessorQueryGetByID(3)));
        // GetMany takes two integers; these values only need to build the query, since only its
        // result type is checked.
        Assert.Equal(typeof(IEnumerable<ProfessorDto>), Resposta(new ProfessorQueryGetMany(10, 20)));
        Assert.Equal(typeof(IEnumerable<ProfessorDto>), Resposta(new ProfessorQueryGetAll()));
    }

    [Fact]
    public void Alunos_AreAnsweredByTheirDeclaredResults_AndEventsCarryTheStudent()
    {
        var dto = new AlunoDto { Id = 7, Nome = "Rui" };

        Assert.Equal(typeof(CommandResult<AlunoDto>), Resposta(new AlunoCommandCreate(dto)));
        Assert.Equal(typeof(CommandResult<AlunoDto>), Resposta(new AlunoCommandUpdate(dto)));
        Assert.Equal(typeof(CommandResult<AlunoDto>), Resposta(new AlunoCommandDelete(7)));
        Assert.Equal(typeof(AlunoDto), Resposta(new AlunoQueryGetByID(7)));
        Assert.Equal(typeof(IEnumerable<AlunoDto>), Resposta(new AlunoQueryGetMany(10, 0)));
        Assert.Equal(typeof(IEnumerable<AlunoDto>), Resposta(new AlunoQueryGetAll()));

        // Assert.Same checks reference identity, so each event must hold the very instance passed
        // in, not a copy.
        Assert.Same(dto, new EventoAlunoCriado(dto).Aluno);
        Assert.Same(dto, new EventoAlunoAtualizado(dto).Aluno);
        Assert.Same(dto, new EventoAlunoExcluido(dto).Aluno);
    }

    [Fact]
    public void Aulas_AreAnsweredByTheirDeclaredResults_AndHoldParticipations()
    {
        var aula = new AulaDto { Id = 1, IdProfessor = 3, DataHora = new DateTime(2027, 1, 4, 14, 0, 0) };
        var aluno = new AlunoDto { Id = 7, Nome = "Rui" };
        // Add works right after construction, so Participacoes must already hold a usable
        // collection.
        aula.Participacoes.Add(new ParticipacaoDto { IdAula = 1, IdAluno = 7 });

        // The participation was built without a Situacao, so Agendada is expected as its default.
        Assert.Equal(Situacao.Agendada, Assert.Single(aula.Participacoes).Situacao);
        // All seven class commands, including the four that take both a class and a student, must
        // resolve to CommandResult<AulaDto>.
        Assert.All(new Type[]
        {
            Resposta(new AulaCommandCreate(aula)), Resposta(new AulaCommandUpdate(aula)), Resposta(new AulaCommandDelete(1)),
            Resposta(new AulaCommandAgendarParticipacao(aula, aluno)), Resposta(new AulaCommandCancelarParticipacao(aula, aluno)),
            Resposta(new AulaCommandMarcarPresenca(aula, aluno)), Resposta(new AulaCommandMarcarAusencia(aula, aluno)),
        }, t => Assert.Equal(typeof(CommandResult<AulaDto>), t));
        Assert.Equal(typeof(AulaDto), Resposta(new AulaQueryGetByID(1)));
        Assert.Equal(typeof(IEnumerable<AulaDto>), Resposta(new AulaQueryGetMany(10, 0)));
        Assert.Equal(typeof(IEnumerable<AulaDto>), Resposta(new AulaQueryGetAll()));
        // Lookup by professor id yields a sequence, unlike GetByID, which yields a single AulaDto.
        Assert.Equal(typeof(IEnumerable<AulaDto>), Resposta(new AulaQueryGetByProfessor(3)));
    }

    [Fact]
    public void Contratos_AreAnsweredByTheirDeclaredResults_WithVigenteEmOptional()
    {
        var dto = new ContratoDto { Id = 5, IdAluno = 7, IdProfessor = 3, QtdAulasContratadas = 8 };
        var data = new DateTime(2027, 2, 1);

        Assert.Equal(typeof(CommandResult<ContratoDto>), Resposta(new ContratoCommandCreate(dto)));
        Assert.Equal(typeof(CommandResult<ContratoDto>), Resposta(new ContratoCommandCancelar(dto)));
        Assert.Equal(typeof(ContratoDto), Resposta(new ContratoQueryGetByID(5)));
        Assert.Equal(typeof(IEnumerable<ContratoDto>), Resposta(new ContratoQueryGetMany(10, 0)));
        Assert.Equal(typeof(IEnumerable<ContratoDto>), Resposta(new ContratoQueryGetAll()));
        // VigenteEm is optional in all three contract lookups and is null when omitted. The last
        // assertion shows that a supplied date is kept unchanged.
        Assert.Null(new ContratoQueryGetByAluno(7).VigenteEm);
        Assert.Null(new ContratoQueryGetByProfessor(3).VigenteEm);
        Assert.Null(new ContratoQueryGetByAlunoProfessor(7, 3).VigenteEm);
        Assert.Equal(data, new ContratoQueryGetByAlunoProfessor(7, 3, data).VigenteEm);
    }

    [Fact]
    public void CommandResult_SucessoFollowsCodigo()
    {
        var dto = new ProfessorDto { Nome = "Ana", Disponibilidade = "Seg 14h" };

        var ok = CommandResult<ProfessorDto>.Ok(dto, ResultCode.Sucesso);
        Assert.True(ok.Sucesso);
        Assert.Same(dto, ok.Conteudo);

        // Ok with a non-success code still holds the content but reports Sucesso as false. Sucesso
        // follows the code, not the factory used.
        var okComErro = CommandResult<ProfessorDto>.Ok(dto, ResultCode.NaoHaContratoVigente);
        Assert.False(okComErro.Sucesso);
        Assert.Same(dto, okComErro.Conteudo);

        // Fail keeps the given code and leaves Conteudo null.
        var falha = CommandResult<ProfessorDto>.Fail(ResultCode.NaoEncontrado);
        Assert.False(falha.Sucesso);
        Assert.Equal(ResultCode.NaoEncontrado, falha.Codigo);
        Assert.Null(falha.Conteudo);
    }

    [Fact]
    public void Dtos_RaisePropertyChangedFromTheirSetters()
    {
        var professor = new ProfessorDto { Nome = "Ana", Disponibilidade = "Seg 14h" };
        var aluno = new AlunoDto { Nome = "Rui" };
        var aula = new AulaDto { DataHora = DateTime.Today };
        var participacao = new ParticipacaoDto();
        var contrato = new ContratoDto();

        // Each assignment writes a value that differs from the current one, so the check holds
        // whether or not setters ignore unchanged writes. The Participacoes case shows that
        // replacing the whole collection is reported.
        Assert.Equal("Disponibilidade", Alterada(professor, () => professor.Disponibilidade = "Ter 9h"));
        Assert.Equal("Nome", Alterada(aluno, () => aluno.Nome = "Rita"));
        Assert.Equal("Participacoes", Alterada(aula, () => aula.Participacoes = []));
        Assert.Equal("Situacao", Alterada(participacao, () => participacao.Situacao = Situacao.Presente));
        Assert.Equal("QtdAulasRestantes", Alterada(contrato, () => contrato.QtdAulasRestantes = 2));
    }

    /// <summary>
    /// Returns null when no event fires. If several fire, it returns the last name reported,
    /// because each event overwrites nome.
    /// </summary>
    static string? Alterada(object dto, Action altera)
    {
        string? nome = null;
        // IsAssignableFrom fails the test if dto lacks INotifyPropertyChanged. The listener must
        // be attached before altera runs, or the notification would be missed.
        Assert.IsAssignableFrom<INotifyPropertyChanged>(dto).PropertyChanged += (_, e) => nome = e.PropertyName;
        altera();
        return nome;
    }
}
