/// <summary>
/// Ten internal handler classes, in two hierarchies over ResettableBase, each set one field to 0
/// when disposed with disposing true. FirstResetHandler overrides Dispose2 and eight subclasses
/// extend it, while ResetHandlerBase overrides Dispose3 and SecondResetHandler extends it. Each
/// override runs its own private ResetState before calling the base override, so the most-derived
/// field is cleared first and the chain is walked upward. Each ResetState holds a DisposableSlot
/// built from gp around the assignment. FirstResetHandler also supplies a fallback item through
/// IFallbackItemProvider.
/// </summary>
[System.Reflection.DefaultMember("Item")]
internal class FirstResetHandler : ResettableBase, IFallbackItemProvider {
    /// <summary>
    /// The slot is built before the try, so a throwing constructor leaves nothing to release.
    /// Inside, the completed flag decides who disposes: the finally disposes only when the
    /// assignment did not finish, and the call after the block disposes on the normal path, so the
    /// slot is disposed once either way.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            // Private and non-virtual, so this clears only gq; each subclass clears its own field
            // and reaches this through base.Dispose2.
            gq = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        // Not reached when the try threw, because the finally has already disposed the slot and
        // the exception propagates.
        slot.Dispose();
    }
    /// <summary>
    /// Passes -1 to d and returns its result as is, with no check of the value.
    /// </summary>
    public virtual agw GetFallbackItem() {
        agw result = d(-1);
        return result;
    }
    /// <summary>
    /// Routing through the virtual method means an override in a subclass also answers callers that
    /// use the interface.
    /// </summary>
    agw IFallbackItemProvider.b() {
        return this.GetFallbackItem();
    }
    /// <summary>
    /// The finally makes base.Dispose2(true) run even when ResetState throws, after which the
    /// exception still propagates. With disposing false, gq is left alone, no DisposableSlot is
    /// created, and only the base is told false.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class ResetHandlerBase : ResettableBase, IResetBaseOwner {
    /// <summary>
    /// Same guarded pattern as in FirstResetHandler, here clearing gt.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            gt = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Dispose3 is this hierarchy's teardown hook, separate from Dispose2; the finally keeps
    /// base.Dispose3(true) running even if clearing gt throws.
    /// </summary>
    protected override void Dispose3(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose3(true);
            }
        } else {
            base.Dispose3(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class SecondResetHandler : ResetHandlerBase, ISecondResettable {
    /// <summary>
    /// Private, so it does not replace the ResetState of ResetHandlerBase; both run, this one
    /// first.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            gu = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Order matters: gu is zeroed before base.Dispose3 clears gt, so during the base teardown the
    /// derived field already reads 0.
    /// </summary>
    protected override void Dispose3(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose3(true);
            }
        } else {
            base.Dispose3(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class ThirdResetHandler : FirstResetHandler, IThirdResettable {
    /// <summary>
    /// Clears gw under the same slot guard used throughout.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            gw = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Teardown order here is gw, then gq in FirstResetHandler, then ResettableBase; the nested
    /// finally blocks keep each later step running if an earlier ResetState throws.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class FourthResetHandler : FirstResetHandler, IFourthResettable {
    /// <summary>
    /// Clears gx; same shape as the other ResetState methods.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            gx = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Zeroes gx before FirstResetHandler clears gq.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class FifthResetHandler : FirstResetHandler, IFifthResettable {
    /// <summary>
    /// Clears gy under the slot guard.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            gy = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Zeroes gy, then hands on to FirstResetHandler with disposing true.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class SixthResetHandler : FirstResetHandler, ISixthResettable {
    /// <summary>
    /// Clears hc under the slot guard.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            hc = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Zeroes hc before the base clears gq.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class SeventhResetHandler : FirstResetHandler, ISeventhResettable {
    /// <summary>
    /// Clears hd under the slot guard.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            hd = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Zeroes hd before the base clears gq.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class EighthResetHandler : FirstResetHandler, IEighthResettable {
    /// <summary>
    /// Clears he under the slot guard.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            he = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Zeroes he before the base clears gq.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class NinthResetHandler : FirstResetHandler, INinthResettable {
    /// <summary>
    /// Clears hf under the slot guard.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            hf = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// Zeroes hf before the base clears gq.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
[System.Reflection.DefaultMember("Item")]
internal class TenthResetHandler : FirstResetHandler, ITenthResettable {
    /// <summary>
    /// Clears hg under the slot guard.
    /// </summary>
    private unsafe void ResetState() {
        DisposableSlot slot = null;
        DisposableSlot guard = new DisposableSlot(gp);
        bool completed = false;
        try {
            slot = guard;
            hg = 0;
            completed = true;
        } finally {
            if (!completed) {
                slot.Dispose();
            }
        }
        slot.Dispose();
    }
    /// <summary>
    /// With disposing false, neither hg nor gq is cleared; only the base chain is called with
    /// false.
    /// </summary>
    protected override void Dispose2(bool disposing) {
        if (disposing) {
            try {
                ResetState();
            } finally {
                base.Dispose2(true);
            }
        } else {
            base.Dispose2(false);
        }
    }
}
